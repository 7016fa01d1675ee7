namespace SOLRONOR.Search { public class Search_Info : System.Windows.Forms.Form { public string Sql="", Type=""; } }
namespace SOLRONOR.Model.Plan { public class D_Plan { public string Plan_Code="", Plan_Accept="", Plan_Strength="", Plan_Impervious="", Plan_Slump="", Plan_ConcreteWay="", Plan_ConcretePlace="", Remark=""; } }
namespace SOLRONOR.Weight { public class Plan : System.Windows.Forms.Form { public string Sname="", SCode=""; } }
namespace SOLRONOR.BLL.Weight { public static class PlanBLL { public static void upSpare(string a, string b, decimal c) {} } }
namespace SOLRONOR.BLL.Plan { public static class Plan { public static void GetPlan(ref SOLRONOR.Model.Plan.D_Plan p) {} public static void GetV_Plan(ref SOLRONOR.Model.Plan.D_Plan p) {} } }
