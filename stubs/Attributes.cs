// Stand-in for Il2CppInterop.Common's attributes: the generator's notes on a proxy member, which
// nothing reads at run time.
using System;
namespace Il2CppInterop.Common.Attributes;

public class CallerCountAttribute : Attribute
{
    public CallerCountAttribute(int count)
    {
    }
}

public class CachedScanResultsAttribute : Attribute
{
    public int RefRangeStart;
    public int RefRangeEnd;
    public int XrefRangeStart;
    public int XrefRangeEnd;
    public long MetadataInitTokenRva;
    public long MetadataInitFlagRva;
}
