// Stand-in for the Skype desktop client, a host program that is not here: the voice changer asks
// it to take the changed voice as the call's microphone, and it answers that it can't.
public static class SkypeClient
{
	public static bool TryAttach(out string message)
	{
		message = "Skype is not on this machine (stand-in): the changed voice goes to the audio output only.";
		return false;
	}
}
