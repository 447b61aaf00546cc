// Stand-in for DevExpress.XtraReports.Parameters.Parameter: a named report parameter whose Value
// the report reads when its document is created.
namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }
}
