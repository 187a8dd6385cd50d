using System.Reflection;

// アセンブリに関する一般情報は以下の属性セットで設定します。
// バージョン情報（AboutBox）はこれらの値を表示します。
[assembly: AssemblyTitle("SolarPowerManager")]
[assembly: AssemblyDescription("家庭用太陽光発電システムの発電量・消費量・売電量・買電量の実績を記録し、表とグラフで表示します。")]
[assembly: AssemblyCompany("SolarPowerManager 開発者")]
[assembly: AssemblyProduct("SolarPowerManager")]
[assembly: AssemblyCopyright("Copyright © SolarPowerManager 開発者")]

// アセンブリのバージョン情報
[assembly: AssemblyVersion("1.0.0.0")]
