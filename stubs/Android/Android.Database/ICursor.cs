// Stands in for Android.Database.ICursor (Mono.Android): rows of a query, read through a moving position.
namespace Android.Database
{
    public interface ICursor : Android.Runtime.IJavaObject
    {
        bool MoveToFirst();
        int GetColumnIndex(string columnName);
        int GetInt(int columnIndex);
        string GetString(int columnIndex);
    }
}
