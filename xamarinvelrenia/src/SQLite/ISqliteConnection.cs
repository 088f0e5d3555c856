using System;

namespace SQLite
{
	[Flags]
	public enum CreateFlags
	{
		None              = 0,
		ImplicitPK        = 1,    // create a primary key for field named Id
		ImplicitIndex     = 2,    // create an index for fields ending in Id
		/// <summary>
		/// Equals ImplicitPK | ImplicitIndex.
		/// </summary>
		AllImplicit       = 3,    // do both above

		AutoIncPK         = 4     // force PK field to be auto inc
	}

	[Flags]
	public enum SQLiteOpenFlags {
		/// <summary>
		/// Bit flags that can be combined; Protection values are not all single bits, since 3145728
		/// = 1048576 | 2097152.
		/// </summary>
		ReadOnly = 1,
		ReadWrite = 2,
		Create = 4,
		NoMutex = 32768,
		FullMutex = 65536,
		SharedCache = 131072,
		PrivateCache = 262144,
		ProtectionComplete = 1048576,
		ProtectionCompleteUnlessOpen = 2097152,
		ProtectionCompleteUntilFirstUserAuthentication = 3145728,
		ProtectionNone = 4194304,
	}
}
