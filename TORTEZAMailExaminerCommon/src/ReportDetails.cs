/*
 * Groups a report's path, type, source, destination and format. If left unassigned, m_ReportType
 * is MigrationReport and m_format is CSV, the zero members.
 */
namespace TORTEZA.MailExaminerCommon
{
    public class ReportDetails
    {
        public string m_reportPath;
        public ReportType m_ReportType;
        public string m_Source;
        public string m_Destination;
        public m_ReportFormat m_format;
    }

    public enum ReportType
    {
        MigrationReport,
        FailureReport,
        NameChangeReport
    }

    public enum m_ReportFormat
    {
        CSV,
        PDF
    }
}
