// The tests of the mask parser, matcher and date ranges reach these internal classes.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Enterprise.Tests")]
