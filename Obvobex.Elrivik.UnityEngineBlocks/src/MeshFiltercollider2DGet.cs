/*
 * Graph block exposing a MeshFilter's collider2D. In reads the component from MeshFilterIn and
 * either forwards collider2D through collider2dOut on the parameterless trigger, or reports the
 * missing component through errorMessage and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return collider2D (Collider2D) property of MeshFilter")]
	[VisualLogicBlockAttribute("collider2D", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Get")]
	public class MeshFiltercollider2DGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
		[ParameterAttribute(VariableType.Out, typeof(Collider2D), Name = "collider2D")]
		public Obvobex.Elrivik.Runtime.Variable collider2dOut;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
			var isNotNull = meshFilter != null;
		if (!isNotNull) 
		{
			errorMessage.Value = "MeshFilter is NULL";
			ActivateTrigger("Error");
			return;
		}
		else if (isNotNull) 
		{
			// The value is passed on as read, so if it is null the success trigger still fires,
			// with a null output.
			collider2dOut.Value = meshFilter.collider2D;
			ActivateTrigger();
			return;
		}
		}
	}
}
