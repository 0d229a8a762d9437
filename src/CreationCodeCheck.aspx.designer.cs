public partial class Project_CreationCodeCheck
{
    protected global::System.Web.UI.WebControls.TextBox txtCreationCode;
    protected global::System.Web.UI.WebControls.ImageButton ibtnGoCreateProject;
}
