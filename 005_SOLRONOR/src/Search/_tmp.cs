namespace SOLRONOR.Search { public class Search_Conditions : System.Windows.Forms.Form {} }
namespace SOLRONOR.Model.Plan { public class D_Plan { public string Plan_Code="", Plan_Accept="", Plan_Strength="", Plan_Impervious="", Plan_Slump="", Plan_ConcreteWay="", Plan_ConcretePlace="", Remark=""; } }
