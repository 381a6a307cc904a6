<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="DateTimePicker" Src="~/UserControls/datetimepickeruc.ascx" %>
<script runat="server">
    void Page_Load(object sender, EventArgs e)
    {
        Look.TextFocus = "Y";
        Off.Text = "x";
        Off.TodayDate = "N";
    }
</script>
<form runat="server">
    <uc:DateTimePicker ID="Look" runat="server" DisplayText="From" TextClass="tc" TdClass="dc" tabindex="3" TabIndexCalendar="4" AlphaAllowed="Y" />
    <uc:DateTimePicker ID="Month" runat="server" DateFormat="dd-MMM-yyyy" TodayDate="Y" ReadOnly="Y" />
    <uc:DateTimePicker ID="Plain" runat="server" TodayDate="Y" />
    <uc:DateTimePicker ID="Off" runat="server" Enabled="N" />
    <uc:DateTimePicker ID="Empty" runat="server" TodayDate="Y" DisplayText="" TextClass="" TdClass="" tabindex="" TabIndexCalendar=""
        DateFormat="" Enabled="" ReadOnly="" AlphaAllowed="" XaxisVal="" YaxisVal="" TextFocus="" />
</form>
