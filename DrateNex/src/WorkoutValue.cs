/*
 * A timed workout control value (value, time and type) that moves between JSON, Android parcels
 * and the response's Control type. Only the three annotated fields are serialized, as "value",
 * "at" and "type". Values sort by time.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Newtonsoft.Json;
using xamarinvelrenia;
using Object = Java.Lang.Object;

namespace DrateNex {
  [JsonObject(MemberSerialization.OptIn)]
  public class WorkoutValue : Object, IParcelable, System.IComparable<WorkoutValue> {
    [JsonProperty(PropertyName = "value")]
    public double Value;
    [JsonProperty(PropertyName = "at")]
    public double At;
    [JsonProperty(PropertyName = "type")]
    public string Type;

    /// <summary>
    /// Reads fields in the order WriteToParcel writes them; changing one order without the other
    /// mixes up the fields.
    /// </summary>
    private WorkoutValue(Parcel parcel) {
      Value = parcel.ReadDouble();
      At = parcel.ReadDouble();
      Type = parcel.ReadString();
    }

    public const string TYPE_SPEED = "mps";
    public const string TYPE_INCLINE = "incline";
    public const string TYPE_RESISTANCE = "resistance";
    public const string TYPE_RPM = "rpm";
    public const string TYPE_WATTS = "watts";


    public int DescribeContents() {
      return 0;
    }

    public void WriteToParcel(Parcel parcel, ParcelableWriteFlags flags) {
      parcel.WriteDouble(Value);
      parcel.WriteDouble(At);
      parcel.WriteString(Type);
    }

    /// <summary>
    /// Exported as the static CREATOR field that Android uses to rebuild instances from parcels.
    /// </summary>
    [ExportField("CREATOR")]
    public static GenericParcelableCreator<WorkoutValue> GetCreator() {
      return new GenericParcelableCreator<WorkoutValue>(parcel => new WorkoutValue(parcel));
    }

    public int CompareTo(WorkoutValue other) {
      // Java's Double.Compare orders NaN last and -0.0 before 0.0.
      return Java.Lang.Double.Compare(At, other.At);
    }

    public WorkoutValue() {}

    public WorkoutValue(double value, double at, string type) {
      Value = value;
      At = at;
      Type = type;
    }

    public static implicit operator WorkoutValue(NewWorkoutsResponse.Control control) {
      // A null control cannot be converted, because reading its fields throws. The reverse
      // conversion maps null to null.
      return new WorkoutValue(control.value, control.at, control.type);
    }

    public static implicit operator NewWorkoutsResponse.Control(WorkoutValue value) {
      if (value == null)
      {
        return null;
      }
      return new NewWorkoutsResponse.Control {
        at = value.At,
        type = value.Type,
        value = value.Value
      };
    }
  }
}
