// Written from its caller (FormAutosaveViewer): the common view grid listing autosaved records;
// it is the CommonViewGrid itself, the viewer adds the AutosaveID column and the actions.
namespace Alvavik.WinUIHybrid.Controls
{
	public class CommonViewGridAutosave : CommonViewGrid
	{
	}
}
