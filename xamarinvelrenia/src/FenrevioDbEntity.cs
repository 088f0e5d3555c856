/*
 * Declares the user ownership and web-sync flag that stored entities share.
 */
using System;

namespace xamarinvelrenia
{
	public interface FenrevioDbEntity
	{
		string UserId { get; set; }
		Boolean SyncedToWeb { get; set; }
	}
}
