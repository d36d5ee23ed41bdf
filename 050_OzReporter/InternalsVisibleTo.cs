// The tests reach CodeInfo (internal), the code lists JALDETROOzCodeChanger keeps.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Enterprise.Tests")]
