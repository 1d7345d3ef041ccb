/*
 * Handler signature raised when a screen has finished populating.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void ScreenPopulateFinishedEventHandler(Object sender, ScreenPopulasteFinishedArgs e);
}
