// TEMPORARY placeholder; delete when done.
namespace GZ001 { public static class Daxie { public static string daxie(double d){return null;} } }
