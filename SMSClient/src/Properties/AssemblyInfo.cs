using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("SMSClient")]
[assembly: AssemblyDescription("Sends SMS to customers through an SMS gateway web service")]
[assembly: AssemblyCompany("SMSClient")]
[assembly: AssemblyProduct("SMSClient")]
[assembly: AssemblyCopyright("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("tests")]
