/*
 * Reports whether the terminal gives a non-empty unique unit ID, treating any exception as false.
 */
using Symbol.ResourceCoordination;
using System;

internal sealed class TerminalCheck
{
	public static bool HasUniqueUnitId()
	{
		bool result;
		try
		{
			TerminalInfo terminalInfo = new TerminalInfo();
			result = terminalInfo.UniqueUnitID != null && terminalInfo.UniqueUnitID.Length > 0;
		}
		catch (Exception)
		{
			return false;
		}
		return result;
	}
}
