// ProsysPlus's accessory enumerations under this part's name, so the nested types resolve here.
namespace LightSysPlus.AccessoriesRegularExpression
{
    internal class AccessoriesRegularExpression : ProsysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression { }
}
