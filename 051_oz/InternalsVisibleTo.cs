// The tests reach the engine's classes, which are internal, directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Enterprise.Tests")]
