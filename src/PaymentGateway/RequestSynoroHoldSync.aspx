<%@ Page Language="C#" Src="RequestSynoroHoldSync.aspx.cs" Inherits="PaymentGateway_RequestSynoroHoldSync" %>
<html>
<body onload="document.forms[0].submit();">
<form method="post" action="<%= strSynoroHoldSyncURL %>">
<input type="hidden" id="Init" runat="server" />
<input type="hidden" id="BankId" runat="server" />
<input type="hidden" id="USER_LANG_ID" runat="server" />
<input type="hidden" id="AppType" runat="server" />
<input type="hidden" id="UserType" runat="server" />
<input type="hidden" id="CG" runat="server" />
<input type="hidden" id="MD" runat="server" />
<input type="hidden" id="PID" runat="server" />
<input type="hidden" id="ITC" runat="server" />
<input type="hidden" id="PRN" runat="server" />
<input type="hidden" id="AMT" runat="server" />
<input type="hidden" id="DMT" runat="server" />
<input type="hidden" id="ACT" runat="server" />
<input type="hidden" id="ClientCode" runat="server" />
<input type="hidden" id="CRN" runat="server" />
<input type="hidden" id="RU" runat="server" />
<input type="hidden" id="REQTYPE" runat="server" />
</form>
</body>
</html>
