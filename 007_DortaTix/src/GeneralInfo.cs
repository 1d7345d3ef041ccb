/*
 * Carries an account's identifying details, name, installation date and an image path as plain
 * strings. The constructor stores each argument as given, with no parsing or checks.
 */
namespace DortaTix
{
    public class GeneralInfo
    {
        public string AccountNumber { get; set; }
        public string Name { get; set; }
        public string Account { get; set; }
        public string PersonalInformatiom { get; set; }
        public string InstalledDate { get; set; }
        public string ImagePath { get; set; }

        public GeneralInfo(string accountNumber, string name, string account, string personalInformatiom, string installedDate, string imagePath)
        {
            AccountNumber = accountNumber;
            Name = name;
            Account = account;
            PersonalInformatiom = personalInformatiom;
            InstalledDate = installedDate;
            ImagePath = imagePath;
        }
    }
}
