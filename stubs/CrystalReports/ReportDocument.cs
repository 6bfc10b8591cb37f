// Stand-in for the Crystal Reports engine, a renderer that no registry serves: only the
// constructor that form_splash calls, and it renders nothing.
namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
    }
}
