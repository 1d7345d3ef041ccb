/// <summary>
/// Monitor text additions: none or Encrypted01.
/// </summary>
public enum eMonitorAddText
{
    none,
    Encrypted01
}
