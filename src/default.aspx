<%@ Page Language="C#" %>
<script runat="server">
protected void btnLogin_Click(object sender, EventArgs e)
{
    var dt = new DataSetTableAdapters.TeacherTableAdapter().GetDatabyTeid(txtId.Text);
    if (dt.Rows.Count > 0 && FormsAuthentication.HashPasswordForStoringInConfigFile(txtPwd.Text, "MD5").ToLower().Equals(dt.Rows[0]["Te_password"]))
    {
        Session["user"] = txtId.Text;
        Response.Redirect("/selfcenter.aspx");
    }
}
</script>
<meta charset="utf-8"><form runat="server">
工号 <asp:TextBox ID="txtId" runat="server" />
密码 <asp:TextBox ID="txtPwd" runat="server" TextMode="Password" />
<asp:Button ID="btnLogin" runat="server" Text="登录" OnClick="btnLogin_Click" />
</form>
