/*
 * Declares releasing a request lock together with sending a typed message.
 */
using System;

namespace xamarinvelrenia
{
	public interface IRestRequestLocker
	{
		void ReleaseLockAndSendMessage (string messageType, Object messageObj);
	}
}
