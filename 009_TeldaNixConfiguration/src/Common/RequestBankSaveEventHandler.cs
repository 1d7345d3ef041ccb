/*
 * Handler signature for a screen's request to save the bank.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void RequestBankSaveEventHandler(Object sender, RequestBankSaveArgs e);
}
