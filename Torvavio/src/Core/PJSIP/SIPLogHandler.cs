/*
 * Receives PJSIP log entries through the pj.LogWriter override and discards every one.
 */
namespace Torvavio.Core.PJSIP
{
    public class SIPLogHandler : pj.LogWriter
    {
        public override void write(pj.LogEntry entry)
        {
        }

        ~SIPLogHandler()
        {
            swigCMemOwn = false;
        }
    }
}
