/*
 * Event data that carries one BankStorage reference, set by the constructor and exposed as a
 * public field.
 */
namespace TeldaNix.Configuration.Common
{
    using System;
    using TeldaNix.Configuration.Data;

    public class ScreenPopulasteFinishedArgs : EventArgs
    {
        public BankStorage Bank;

        public ScreenPopulasteFinishedArgs(BankStorage bank)
        {
            Bank = bank;
        }    
    }
}
