<%@ Control Language="C#" AutoEventWireup="true" CodeFile="datetimepickeruc.ascx.cs" Inherits="DateTimePickerUC" %>
<table><tr>
<td id="TdDisplay" runat="server"></td>
<td><input type="text" id="txtDate" runat="server" /><img id="imgCal" runat="server" src="calendar.png" alt="" /></td>
</tr></table>
