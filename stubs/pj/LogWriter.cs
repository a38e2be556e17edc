// Stand-in for the pjsua2 C# binding's LogWriter, whose native PJSIP library is not served here:
// only the members that Torvavio's SIPLogHandler uses, with no native writer behind them.
namespace pj {

public class LogWriter {
  /// <summary>
  /// True while this wrapper owns its native writer.
  /// </summary>
  protected bool swigCMemOwn;

  public LogWriter() {
    swigCMemOwn = true;
  }

  /// <summary>
  /// Receives each log entry; subclasses override it to write the entry out.
  /// </summary>
  public virtual void write(LogEntry entry) {
  }
}

}
