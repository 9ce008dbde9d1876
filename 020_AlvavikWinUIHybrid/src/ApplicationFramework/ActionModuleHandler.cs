/*
 * Callback signature that passes an object key along with the sender and EventArgs.
 */
using System;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public delegate void ActionModuleHandler(object key, object sender, EventArgs e);
}
