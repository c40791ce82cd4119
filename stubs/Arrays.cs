// Stand-in for Il2CppInterop's array wrappers: the proxies import the namespace and use nothing
// in it, so one empty type lets it exist.
namespace Il2CppInterop.Runtime.InteropTypes.Arrays;

public abstract class Il2CppArrayBase
{
}
