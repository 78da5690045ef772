/*
 * Classes map a configuration XML document whose appSettings element holds add entries with key
 * and value attributes; StartIfValid runs the start action only after the licence check passes.
 */
using Ac.Gui.Forms;

using Sp.Agent;

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;

using Sp.Agent.Local;
using Ac.Gui;
using static Ac.Gui.Forms.ExceptionHandler;

namespace BralaRel.Licensing
{
	[XmlRoot("configuration")]
	public class DistributorConfiguration
	{
		[XmlElement("appSettings")]
		public AppSettings AppSettings { get; set; }
	}

	public class AppSettings
	{
		/// <summary>
		/// With no wrapper element, each repeated add element becomes one list entry.
		/// </summary>
		[XmlElement("add")]
		public List<AddElement> Adds { get; set; }
	}

	public class AddElement
	{
		[XmlAttribute("key")]
		public string Key { get; set; }

		[XmlAttribute("value")]
		public string Value { get; set; }
	}

	public static class LicencingValidation
	{
		public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
		{
			try
			{
				// A false result skips startup silently.
				if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
					startProtected.Invoke();
			}
			catch (Exception exc)
			{
				// Exceptions from the check or from the started action are shown here instead of
				// propagating.
				ExceptionHandler.Show(exc);
			}
		}
	}
}
