namespace DravoRa.ThemeTool {
	
	/// <summary>
	/// The five sound effects in the order of the editor's sound list (Question, Cursor, Open option
	/// menu, Cancel, Ok), so a list index casts straight to a member. The id of an se element is
	/// "se_" plus the member in lower case, e.g. "se_openoptionmenu".
	/// </summary>
	public enum SoundEffects
	{
		Question = 0,
		Cursor = 1,
		OpenOptionMenu = 2,
		Cancel = 3,
		Ok = 4
	}
}
