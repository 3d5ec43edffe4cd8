/*
 * Compares two CollisionFlags values taken from untyped variables, stores whether they are equal
 * in result and branches on it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("Compare", 
    "UnityEngine/[Enumerations]/CollisionFlags",
		ParentName = "CollisionFlags Do")]
  [VisualLogicBlockDescription("Compares the two CollisionFlags enumerations")]
  public class CollisionFlagsCompareDo : LogicBlock
  {
    // We don't have a type for UnityEngine.CollisionFlags
    public Variable lhs;

    // We don't have a type for UnityEngine.CollisionFlags
    public Variable rhs;

  	[Parameter(VariableType.Output,
				typeof(bool),
        Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
    }

		[EntryTrigger]
    public void In()
    {
      // Equality covers every flag bit, so Sides|Below (5) against Sides (1) is false; there is no
      // partial-overlap test.
      result.Value = ((UnityEngine.CollisionFlags)lhs.Value == (UnityEngine.CollisionFlags)rhs.Value);
			// A match calls ActivateTrigger with no name; a mismatch names FALSE.
			if((bool)result.Value)
      	ActivateTrigger();
			else
      	ActivateTrigger("FALSE");
    }
  }
}
