/*
 * Two display states a node can be in: expanded or collapsed.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DorviZo
{
	public enum NodeState
	{
        Expanded,
        Collapsed
	}
}
