// Stand-in for the Infragistics WPF suite (data grid, editors, report preview, Excel documents, chart). It keeps
// the namespaces and the members the parts call, built on WPF's own controls: the grid shows its items as records
// and cells and runs the summary calculators over them, the editors edit and constrain their values, the Excel
// types read and write real workbooks through NPOI, and the report preview, the chart and the rest are the
// plainest working forms that let their callers run.
using System.Runtime.CompilerServices;
using System.Windows.Markup;

// The record engine and the summaries run without the WPF assemblies; the tests (under Mono) build records through it.
[assembly: InternalsVisibleTo("Enterprise.Tests")]
[assembly: XmlnsDefinition("http://infragistics.com/Reporting", "Infragistics.Windows.Reporting")]
