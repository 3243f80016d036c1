// Stand-in for the Telerik control library: only what the seat calendar page uses, built on System.Web's own controls.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
	public class RadStyleSheetManager : Control { }
	/// <summary>
	/// An empty control here, with none of the AJAX settings or partial page updates that the real
	/// RadAjaxManager provides.
	/// </summary>
	public class RadAjaxManager : Control { }
	public class RadScriptManager : ScriptManager { }

	public class RadCalendar : Calendar
	{
		public readonly List<RadCalendarDay> SpecialDays = new List<RadCalendarDay>();

		protected override void OnDayRender(TableCell cell, CalendarDay day)
		{
			foreach (RadCalendarDay special in SpecialDays)
				if (special.Date.Date == day.Date)
					cell.ToolTip = special.ToolTip;
			base.OnDayRender(cell, day);
		}
	}

	public class RadCalendarDay
	{
		public RadCalendarDay(RadCalendar owner) { }
		public DateTime Date { get; set; }
		public string ToolTip { get; set; }
		public bool IsSelected { get; set; }
	}

	public class RadDate
	{
		readonly DateTime date;
		public RadDate(DateTime date) { this.date = date; }
		public static implicit operator DateTime(RadDate value) { return value.date; }
	}
}
