// TEMPORARY placeholder so the program builds while this part is written; delete when done.
namespace GZ001 {
public class ReportLayoutOne : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class ReportLayoutTwo : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class MaopiView2 : ImeForm { public MaopiView2(string a, System.Data.DataSet d){} } }
