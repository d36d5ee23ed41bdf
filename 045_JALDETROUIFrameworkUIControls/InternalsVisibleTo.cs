// The tests reach CommonCodeDatabaseProvider (internal) without the WPF control that uses it.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Enterprise.Tests")]
