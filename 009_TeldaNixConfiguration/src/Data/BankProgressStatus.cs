/*
 * Handler signature that reports bank progress status.
 */
namespace TeldaNix.Configuration.Data
{
    public delegate void BankProgressStatus(object sender, BankProgressStatusEventArgs e);
}
