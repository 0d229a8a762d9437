/*
 * Looks up a typed project creation code and either redirects to project creation with that code
 * or shows a browser alert; each click runs one fresh lookup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Caching;

using QuasaLia.WADAL.Dalsatia;
using QuasaLia.WADAL.SysAdm;
using QuasaLia.WAModel.SysAdm;
using QuasaLia.WADAL.ChtRoom;
using QuasaLia.WAModel.ChtRoom;
using QuasaLia.WADAL.Money;
using QuasaLia.WAModel.Money;

using QuasaLia.WADAL.AppForms;
using QuasaLia.WAModel.AppForms;

using QuasaLia.WADAL.Projects;
using QuasaLia.WAModel.Projects;

public partial class Project_CreationCodeCheck : System.Web.UI.Page
{
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// A new instance is made with each page object, and the click handler uses it for the lookup.
    /// </summary>
    QuasaLia.WADAL.Projects.ProjectCreationCode pccDAL = new QuasaLia.WADAL.Projects.ProjectCreationCode();

    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void ibtnGoCreateProject_Click(object sender, EventArgs e)
    {
        string strCreationCode = txtCreationCode.Text.Trim();
        QuasaLia.WAModel.Projects.ProjectCreationCode p = pccDAL.GetModel(strCreationCode);
        // A code passes only if it is found, not yet used, and expires at or after the current
        // server time, so a code that expires exactly now still passes.
        if (p != null && !p.IsUsed && p.ExpiredDate >= DateTime.Now)
        {
            // The query string carries the stored code, not the typed text.
            Response.Redirect("CreateProject.aspx?CreationCode=" + p.CreateCode);
        }
        else
        {
            // Because the key is fixed, this alert block is registered at most once per response.
            ClientScript.RegisterClientScriptBlock(typeof(System.Web.UI.Page), "creationcodedoesnotexist", "<script>alert('创建码不存在或者已经过期，请重新输入！');</script>");
        }
    }
}
