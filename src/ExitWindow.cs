/// <summary>
/// Exit popup's open flag, per windowFlag: set on show, cleared after hiding.
/// </summary>
public class ExitWindow : windowFlag<ExitWindow> {
}
