public partial class global_asax : System.Web.HttpApplication {
}
