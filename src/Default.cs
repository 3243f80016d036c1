/*
 * Fills a Telerik calendar on every page load with ten consecutive days starting today, taken from
 * an in-memory sample table. Each row becomes a special day whose tooltip reports seat
 * availability, and rows flagged as opted are also selected.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;

public class Default : System.Web.UI.Page
{
	protected Telerik.Web.UI.RadStyleSheetManager RadStyleSheetManager1;
	protected System.Web.UI.HtmlControls.HtmlForm form1;
	protected Telerik.Web.UI.RadScriptManager RadScriptManager1;
	protected Telerik.Web.UI.RadAjaxManager RadAjaxManager1;
	protected Telerik.Web.UI.RadCalendar RadCalendar2;

	protected void Page_Load(object sender, EventArgs e)
	{
		DataTable Dt = new DataTable();
		Dt.Columns.Add(new DataColumn("CalendarDate"));
		Dt.Columns.Add(new DataColumn("SeatsAvailable"));
		Dt.Columns.Add(new DataColumn("AllowEdit"));
		Dt.Columns.Add(new DataColumn("InSchedule"));
		Dt.Columns.Add(new DataColumn("IsOpted"));
		// Row i gets seats i-5, so i=0..5 have none, i=6 has one and i=7..9 have two to four; even
		// rows are opted.
		for (int i = 0; i < 10; i++)
		{
			Dt.Rows.Add(
				DateTime.Now.AddDays(i),
				i - 5,
				i % 2 == 0,
				i,
				i % 2 == 0
			);
		}
		// Clearing first leaves only this load's rows in both collections.
		RadCalendar2.SpecialDays.Clear();
		RadCalendar2.SelectedDates.Clear();
		foreach (DataRow DtRow in Dt.Rows)
		{
			Telerik.Web.UI.RadCalendarDay SpecialDay = new Telerik.Web.UI.RadCalendarDay(RadCalendar2);
			SpecialDay.Date = Convert.ToDateTime(DtRow["CalendarDate"]);
			// Zero seats with InSchedule 0 (only i=0) reads as not offered; other empty days read
			// as unavailable.
			SpecialDay.ToolTip = Convert.ToInt32(DtRow["SeatsAvailable"]) > 0 ?
				Convert.ToInt32(DtRow["SeatsAvailable"]) > 1 ? DtRow["SeatsAvailable"] + " seats are available" :
				"1 seat is available" : Convert.ToInt32(DtRow["InSchedule"]) == 0 ?
				"Session not offered or it is a holiday." : "Seats are not available.";
			bool IsOptIn = Convert.ToBoolean(DtRow["IsOpted"]);
			if (IsOptIn)
			{
				SpecialDay.IsSelected = true;
				// Selection is set on the day and also added to the calendar's selected dates.
				RadCalendar2.SelectedDates.Add(new RadDate(SpecialDay.Date));
			}
			RadCalendar2.SpecialDays.Add(SpecialDay);
		}
	}
}
