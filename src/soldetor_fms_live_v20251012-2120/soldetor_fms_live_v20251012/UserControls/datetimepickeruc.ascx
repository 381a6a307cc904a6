<%@ Control Language="C#" AutoEventWireup="true" CodeFile="datetimepickeruc.ascx.cs" Inherits="DateTimePickerUC" %>
<script src="<%= ResolveUrl("datetimepickeruc.js") %>"></script>
<table><tr>
<td id="TdDisplay" runat="server"></td>
<td><input type="text" id="txtDate" runat="server" onkeypress="return dtpKey(this, event)" /><img id="imgCal" runat="server" src="calendar.png" alt="" onclick="dtpOpen(this)" /></td>
</tr></table>
