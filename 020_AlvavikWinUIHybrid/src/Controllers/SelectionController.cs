namespace Alvavik.WinUIHybrid.Controllers
{
}
