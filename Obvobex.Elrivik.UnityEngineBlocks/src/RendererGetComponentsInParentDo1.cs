/*
 * Wraps Renderer.GetComponentsInParent(Type, bool). Unity collects components of type t from the
 * renderer's own GameObject and each of its ancestors into the Component array on result. Inactive
 * objects are included only when includeInactive is true. Both inputs are echoed to their outputs.
 * A null or destroyed renderer writes errorMessage and fires Error; otherwise the parameterless
 * trigger fires once every output is set.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescription ("Renderer.GetComponentsInParent()\r\n" +
	                              "\r\n" +
	                              "Input parameters:\r\n" +
	                              " - Renderer Instance (Renderer)\r\n" +
	                              " - t (Type)\r\n" +
	                              " - includeInactive (Boolean)\r\n" +
	                              "\r\n" +
	                              "Output parameters:\r\n" +
	                              " - t (Type)\r\n" +
	                              " - includeInactive (Boolean)\r\n" +
	                              " - result (Component[])\r\n")]
	[Obsolete]
	public class RendererGetComponentsInParentDo1 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer Instance")]
		public Variable RendererIn;
		
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof (Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof (Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// This value is unboxed with a Boolean cast in In, so it must hold a bool. A null value
		/// throws NullReferenceException instead of reaching the Error trigger.
		/// </summary>
		[Parameter(VariableType.Input, typeof (Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.Output, typeof (Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;

		[Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Renderer rendererIn = RendererIn.Value as Renderer;
			if(rendererIn == null) {
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// For example, t = MeshFilter with includeInactive false returns the MeshFilters found
			// on active objects among the renderer's GameObject and its ancestors.
			result.Value = rendererIn.GetComponentsInParent( (Type)tIn.Value , (Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
