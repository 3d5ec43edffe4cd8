/*
 * Compares two TextEditor.DblClickSnapping values from untyped variables, writes whether they are
 * equal to result and branches on that.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("Compare", 
    "UnityEngine/[Enumerations]/DblClickSnapping",
		ParentName = "DblClickSnapping Do")]
  [VisualLogicBlockDescription("Compares the two DblClickSnapping enumerations")]
  public class DblClickSnappingCompareDo : LogicBlock
  {
    // We don't have a type for UnityEngine.TextEditor.DblClickSnapping
    public Variable lhs;

    // We don't have a type for UnityEngine.TextEditor.DblClickSnapping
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
      // Both sides are cast to the enum before ==, so enum values are compared rather than the
      // references of the boxed inputs.
      result.Value = ((UnityEngine.TextEditor.DblClickSnapping)lhs.Value == (UnityEngine.TextEditor.DblClickSnapping)rhs.Value);
			// Equal values take the unnamed ActivateTrigger call, unequal ones the FALSE trigger.
			if((bool)result.Value)
      	ActivateTrigger();
			else
      	ActivateTrigger("FALSE");
    }
  }
}
