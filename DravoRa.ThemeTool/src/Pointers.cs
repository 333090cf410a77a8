namespace DravoRa.ThemeTool {
	
	/// <summary>
	/// The six pointers in the order of the editor's pointer list (Arrow, Finger, Click, Pen, Hand,
	/// Grab), so a list index casts straight to a member. The id of a pointer element is "pointer_"
	/// plus the member in lower case, e.g. "pointer_arrowpointer".
	/// </summary>
	public enum Pointers
	{
		ArrowPointer = 0,
		FingerPointer = 1,
		ClickPointer = 2,
		PenPointer = 3,
		HandPointer = 4,
		GrabPointer = 5
	}
}
