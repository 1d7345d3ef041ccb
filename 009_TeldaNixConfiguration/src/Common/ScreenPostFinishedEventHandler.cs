/*
 * Handler signature raised when a screen has finished a post.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void ScreenPostFinishedEventHandler(Object sender, ScreenPostFinishedArgs e);
}
