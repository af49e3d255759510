// TEMPORARY placeholder so the program builds while this part is written; delete when done.
namespace GZ001 {
public class DetailReport5 : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class DetailReport6 : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class DetailReport7 : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class DetailReport8 : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class DetailReport9 : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class DetailReport10 : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class DetailReport11 : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class DetailReport12 : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class Chaxuntiaojian : ImeForm { public Chaxuntiaojian(string a,string b){} public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window o, ref string p){return 0;} } public class Shezhixianshi : ImeForm { public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window o, ref string p){return 0;} } }
