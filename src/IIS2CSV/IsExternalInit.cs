/*
 * Lets records compile on net48, whose framework lacks this type.
 */
namespace System.Runtime.CompilerServices;
internal static class IsExternalInit { }
