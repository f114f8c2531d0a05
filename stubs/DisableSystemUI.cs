// Stand-in for the Android immersive-mode helper: there is no device navigation bar to hide.
public static class DisableSystemUI {
	public static void DisableNavUI() { }
}
