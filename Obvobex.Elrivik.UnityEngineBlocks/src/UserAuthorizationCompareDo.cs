/*
 * Tests two UserAuthorization values for equality, stores the bool in result and picks the trigger
 * from it. A match calls ActivateTrigger with no name; a mismatch fires FALSE.
 */
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Compares the two UserAuthorization enumerations")]
	[VisualLogicBlock(
		"Compare",
		"UnityEngine/[Enumerations]/UserAuthorization",
		ParentName="UserAuthorization Do")]
	public class UserAuthorizationCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		
		[Parameter(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed, so a null Value throws NullReferenceException and no
			// trigger fires.
			result.Value = (UserAuthorization)lhs.Value == (UserAuthorization)rhs.Value;
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
