/*
 * An empty class with no members.
 */
using Dalritro.MO.DA;
using Dalritro.MO.BO;


namespace Dalritro.MO.BL
{
	public class DependencyManager
	{
	}
}
