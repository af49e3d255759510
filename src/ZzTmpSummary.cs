// TEMPORARY placeholder so the program builds while this part is written; delete when done.
namespace GZ001 {
public class pinminghuizong : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class Danweihuizong : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class Chelianghuizong : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class bei1huizong : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class bei2huizong : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class bei3huizong : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class guigehuizong : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class Dangrijingzhonghuizong : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class Pizhonghuizong : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class Maozhonghuizong : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
public class Jingzhonghuizong : DataDynamics.ActiveReports.ActiveReport3 { public void bangdaninit(){} }
}
