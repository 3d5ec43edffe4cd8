/*
 * Creates a new, empty Mesh, puts it on result and fires the default trigger. Any exception inside
 * the try block sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("Instance", "UnityEngine/Mesh", ParentName="Mesh Create")]
	[VisualLogicBlockDescription(@"Mesh Constructor

Output parameters:
 - result (Instance of Mesh)
 - errorMessage (String)
")]
	public class MeshConstructor : LogicBlock
	{
		
		public Variable result;
		
		[Parameter (VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In ()
		{
			// ActivateTrigger sits inside the try, so an exception thrown while it runs is also
			// caught and reported through Error.
			try {
				result.Value = new Mesh();
				ActivateTrigger ();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");			
			}
		}
		
	}
	
}
