<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="DateTimePicker" Src="~/UserControls/datetimepickeruc.ascx" %>
<script runat="server">
    void Page_Load(object sender, EventArgs e)
    {
        ToDate.SetFocus();
    }

    void Show_Click(object sender, EventArgs e)
    {
        Dates.Text = FromDate.Text + " to " + ToDate.Text;
    }
</script>
<form runat="server">
    <uc:DateTimePicker ID="FromDate" runat="server" DisplayText="From" DateFormat="dd-MMM-yyyy" TodayDate="Y" />
    <uc:DateTimePicker ID="ToDate" runat="server" DisplayText="To" />
    <asp:Button ID="Show" runat="server" Text="Show" OnClick="Show_Click" />
    <asp:Label ID="Dates" runat="server" />
</form>
