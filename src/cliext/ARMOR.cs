/// <summary>
/// Defines two enums with explicit, non-overlapping values (HunterType 1 to 3, Gender 4 to 6) and
/// generic delegate shapes.
/// </summary>
public enum Gender { BOTH_GENDERS=6, FEMALE=5, MALE=4 };
public enum HunterType { BOTH_TYPES=3, GUNNER=2, BLADEMASTER=1 };

namespace cliext
{
	/// <summary>
	/// Callback signatures for one or two arguments, with or without a result.
	/// </summary>
	internal delegate void binary_delegate_noreturn<TArg1, TArg2>(TArg1 first, TArg2 second);
	internal delegate TResult binary_delegate<TArg1, TArg2, TResult>(TArg1 first, TArg2 second);
	internal delegate void unary_delegate_noreturn<TArg>(TArg arg);
	internal delegate TResult unary_delegate<TArg, TResult>(TArg arg);
}
