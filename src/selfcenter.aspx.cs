/*
 * Shows the signed-in teacher's profile, looked up by the id in Session["user"], and lets them
 * change their password. Page_Load runs on every request, postbacks included, before the click
 * handler, so the handler can compare against the password field it fills.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DataSetTableAdapters;
public partial class SelfCenter : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["user"] == null)
        {
            // Redirect ends the response here by default, so the lookup below never runs without a
            // user.
            Response.Redirect("/default.aspx");
        }
        TeacherTableAdapter ta = new TeacherTableAdapter();
        DataTable dt = ta.GetDatabyTeid(Session["user"].ToString());
        // Assumes the id matches a row; an empty table throws here.
        DataRow dr = dt.Rows[0];
        password = dr["Te_password"].ToString();
        lblName.Text = dr["Te_name"].ToString();
        lblSex.Text = dr["Te_sex"].ToString();
        lblNation.Text = dr["Nation"].ToString();
        lblAge.Text = dr["Te_age"].ToString();
        lblIDnumber.Text = dr["ID_number"].ToString();
        lblPs.Text = dr["Ps_name"].ToString();
        lblID.Text = dr["Te_id"].ToString();
        lblCollege.Text = dr["C_name"].ToString();
        lblTname.Text = dr["T_name"].ToString();
    }

    private string password;
    protected void hbtnChangePassword_Click(object sender, EventArgs e)
    {
        // The stored password is a lowercase MD5 hex string, so the typed old password is hashed
        // the same way before comparing.
        if (FormsAuthentication.HashPasswordForStoringInConfigFile(txtOldPwd.Text, "MD5").ToLower().Equals(password))
        {
            TeacherTableAdapter ta = new TeacherTableAdapter();
            if (txtNewPwd.Text.Equals(txtNewPwd2.Text))
            {
                // The new password is saved in that same lowercase MD5 form.
                ta.UpdatePassword(FormsAuthentication.HashPasswordForStoringInConfigFile(txtNewPwd.Text, "MD5").ToLower(), Session["user"].ToString());
                ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('修改成功！')", true);
            }
            else { ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('两次输入的密码不一致！')", true); }
        }
        else
        {
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('请输入正确的原密码！')", true);
        }
    }
}
