/*
 * Pairs a package name with its latest progress value; Represents compares names with
 * case-sensitive string equality so callers can find the item for a package.
 */
using System;

namespace DrateNex
{
    public class ProgressItem
    {
        public string PackageName { get; private set; }
        public int Progress { get; private set; }

        public ProgressItem(string packageName)
        {
            PackageName = packageName;
        }

        public void UpdateProgressBar(int progress)
        {
            Progress = progress;
        }

        public Boolean Represents(string packageName)
        {
            return PackageName.Equals(packageName);
        }
    }
}
