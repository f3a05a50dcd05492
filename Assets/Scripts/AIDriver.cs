/// <summary>
/// The CPU car's driver that the race timers release: it waits disabled in the scene until the
/// countdown enables it, then drives as an AIDriverController.
/// </summary>
public class AIDriver : AIDriverController {
}
