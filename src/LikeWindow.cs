/// <summary>
/// Like window's open flag, per windowFlag: set on show, cleared after hiding.
/// </summary>
public class LikeWindow : windowFlag<LikeWindow> {
}
