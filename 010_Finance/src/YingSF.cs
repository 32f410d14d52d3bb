/*
 * Four selection values, with 999 set apart from the 0–2 sequence.
 */
namespace Finance
{
	public enum YingSF
	{
		应收及应付 = 0,
		应收 = 1,
		应付 = 2,
		未选择 = 999
	}
}
