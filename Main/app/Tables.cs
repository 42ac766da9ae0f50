/*
 * Declares small classes that the table accessors reference. Instance methods return a new
 * zero-length int array on every call, and static auto-properties hold whatever was last assigned
 * to them.
 */
namespace Main
{
// Pieces that the table accessors name and no file holds, in their plainest form:
// a data class returns an empty array, a cache or key accessor is a static auto-property.
internal class Xgv { internal int[] S() { return new int[0]; } }
/// <summary>
/// Each call allocates a new empty array, so callers can enumerate the result without a null check,
/// and writing to it affects no other caller.
/// </summary>
internal class Qhzv { internal int[] Za() { return new int[0]; } }
internal class Nqjk { internal int[] Wu() { return new int[0]; } }
/// <summary>
/// The static properties start as null until something assigns them, so readers must handle null.
/// </summary>
internal class Orxh { internal static int[] Er { get; set; } }
internal class Gcgw { internal int[] B() { return new int[0]; } }
internal class Zacuj { internal static string C { get; set; } }
internal class Tjas { internal int[] H() { return new int[0]; } }
internal class Sszx { internal static string H { get; set; } }
internal class Pqis { internal int[] V() { return new int[0]; } }
internal class Fhkx { internal static int[] T { get; set; } }
internal class Wqss { internal int[] Yo() { return new int[0]; } }
internal class Nuxbt { internal static int[] P { get; set; } }
internal class Bufj { internal int[] Vc() { return new int[0]; } }
internal class Skhl { internal int[] Dk() { return new int[0]; } }
internal class Zqqs { internal int[] Cu() { return new int[0]; } }
internal class Dqpb { internal int[] S() { return new int[0]; } }
internal class Iymz { internal static string Jv { get; set; } }
internal class Jkf { internal static int[] Dv { get; set; } }
internal class Ejrw { internal static int[] Az { get; set; } }
internal class Psfo { internal static int[] T { get; set; } }
internal class Rwf { internal static int[] Ce { get; set; } }
internal class Norzd { internal static int[] Pa { get; set; } }
internal class Oays { internal static int[] L1 { get; set; } }
internal class Pciz { internal static int[] I { get; set; } }
internal class Ybtf { internal static int[] Sk { get; set; } }
internal class Xykw { internal static int[] Z8 { get; set; } }
internal class Frcc { internal static int[] L { get; set; } }
}
