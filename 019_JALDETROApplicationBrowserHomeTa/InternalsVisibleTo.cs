// The tests reach ServiceData (internal), the home tab's service lists.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Enterprise.Tests")]
