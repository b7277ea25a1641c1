/*
 * Fixed TCP port numbers per service, with field names matching those in MivabexServices; several
 * entries are 0. They are static readonly rather than const, so callers read them at run time and
 * do not compile the values in.
 */
namespace Integrate.SharedSchemas.ServiceManagement
{
    public class MivabexServiceTcpPorts
    {
        public static readonly int Manager = 666;
        public static readonly int Integrate = 7470;
        public static readonly int EmisWeb = 7471;
        public static readonly int SystmOne = 7472;
        public static readonly int VisionAeros = 7477;
        public static readonly int Calling = 7460;
        public static readonly int MedicalDirector = 0;
        public static readonly int UdpRedirector = 0;
        public static readonly int Enlighten = 0;
        public static readonly int BestPractice = 0;
        public static readonly int ApplicationManager = 0;
    }
}
