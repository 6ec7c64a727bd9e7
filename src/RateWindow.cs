/// <summary>
/// Rate window's open flag, per windowFlag: set on show, cleared after hiding.
/// </summary>
public class RateWindow : windowFlag<RateWindow> {
}
