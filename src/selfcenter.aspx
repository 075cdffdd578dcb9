<%@ Page Language="C#" CodeFile="selfcenter.aspx.cs" Inherits="SelfCenter" %>
<meta charset="utf-8"><script>function msg(text) { alert(text); }</script>
<form runat="server"><pre>
<asp:ScriptManager runat="server" />
姓名 <asp:Label ID="lblName" runat="server" />
性别 <asp:Label ID="lblSex" runat="server" />
民族 <asp:Label ID="lblNation" runat="server" />
年龄 <asp:Label ID="lblAge" runat="server" />
身份证号 <asp:Label ID="lblIDnumber" runat="server" />
政治面貌 <asp:Label ID="lblPs" runat="server" />
工号 <asp:Label ID="lblID" runat="server" />
学院 <asp:Label ID="lblCollege" runat="server" />
职称 <asp:Label ID="lblTname" runat="server" />
原密码 <asp:TextBox ID="txtOldPwd" runat="server" TextMode="Password" />
新密码 <asp:TextBox ID="txtNewPwd" runat="server" TextMode="Password" />
确认密码 <asp:TextBox ID="txtNewPwd2" runat="server" TextMode="Password" />
<asp:Button ID="hbtnChangePassword" runat="server" Text="修改密码" OnClick="hbtnChangePassword_Click" />
</pre></form>
