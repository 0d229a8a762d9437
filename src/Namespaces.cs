// Stand-in for the class compiled from the site's Global.asax.
namespace ASP { public class global_asax : System.Web.HttpApplication { } }
namespace QuasaLia.WADAL { namespace Dalsatia { } namespace SysAdm { } namespace ChtRoom { } namespace Money { } namespace AppForms { } }
namespace QuasaLia.WAModel { namespace SysAdm { } namespace ChtRoom { } namespace Money { } namespace AppForms { } }
