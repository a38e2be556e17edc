// Stand-in for the pjsua2 C# binding's LogEntry, whose native PJSIP library is not served here:
// the bare class that LogWriter.write takes.
namespace pj {

public class LogEntry {
}

}
