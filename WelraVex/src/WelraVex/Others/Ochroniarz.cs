/*
 * Answers permission checks for one operator from the permission rows that operator carries. The
 * constructor indexes the rows by uprtyp_EnumId, and Uprawniony looks a Permission up by its
 * integer value and returns upr_nadane. UprawnionyKomunikat runs that check and, when it fails,
 * shows the text built by UprawnionyMsgErr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using log4net;

namespace WelraVex.Others
{
	public partial class Ochroniarz
	{
		ILog app_logger = LogManager.GetLogger(typeof(Ochroniarz));

		public Dictionary<int, UprawnienieRowWS> m_uprawnienia = new Dictionary<int, UprawnienieRowWS>();

		public Ochroniarz(OperatorRowWS uzytkownik)
		{
			// ToDictionary throws if two rows share an uprtyp_EnumId, so the constructor fails on
			// duplicates.
			m_uprawnienia = uzytkownik.Uprawnienia.ToDictionary(a => a.uprtyp_EnumId, a => a);
		}

		public Boolean JestSzef = false;

		public Boolean Uprawniony(Permission uprawnienie)
		{
			UprawnienieRowWS uprawnienieRow = null;

			// A missing row is logged as a warning and then counts as not granted.
			if (!m_uprawnienia.TryGetValue((int)uprawnienie, out uprawnienieRow))
			{
				app_logger.Warn("Brak wiersza uprawnienia w sesji operatora dla uprtyp_EnumId: " + (int)uprawnienie);
			}

			if (uprawnienieRow == null)
				return false;

			return uprawnienieRow.upr_nadane;
		}

		public String UprawnionyMsgErr(Permission uprawnienie)
		{
			UprawnienieRowWS uprawnienieRow = null;

			// Without a row there are no names to quote, so a fixed text is returned instead.
			if (!m_uprawnienia.TryGetValue((int)uprawnienie, out uprawnienieRow))
			{
				return "Brak TABELI UPRAWNIENIA_TYPY";
			}

			return "Brak uprawnienia operatora dla " + uprawnienieRow.uprtyp_EnumName + ", " + uprawnienieRow.uprtyp_nazwaUprawnienia;
		}

		public Boolean UprawnionyKomunikat(Permission uprawnienie)
		{
			if (Uprawniony(uprawnienie))
				return true;

			System.Windows.Forms.MessageBox.Show(UprawnionyMsgErr(uprawnienie), "Uzytkownik nieuprawniony");
			return false;
		}
	}
}
