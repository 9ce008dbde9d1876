/// <summary>
/// Empty class whose only member is a parameterless constructor that does nothing.
/// </summary>
class ResFinder {
	public ResFinder() {
	}
}
