using System.Reflection;

[assembly: AssemblyTitle("PW3360Downloader3")]
[assembly: AssemblyProduct("PW3360Downloader3")]
[assembly: AssemblyCompany("Embedded hardware robotics")]
[assembly: AssemblyVersion("3.0.0.0")]
[assembly: AssemblyFileVersion("3.0.0.0")]
