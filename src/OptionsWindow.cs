/// <summary>
/// Options window's open flag, per windowFlag: set on show, cleared after hiding.
/// </summary>
public class OptionsWindow : windowFlag<OptionsWindow> {
}
