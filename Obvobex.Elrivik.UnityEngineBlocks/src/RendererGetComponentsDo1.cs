/*
 * Calls the list-filling overload of Renderer.GetComponents. The caller supplies the
 * List<Component> on resultsIn, and the components land in that list rather than in a new array.
 * The type and the list are echoed to typeOut and resultsOut, and the renderer itself goes to
 * result. A null or destroyed renderer sets errorMessage and fires Error; success fires the
 * parameterless trigger after every output is written.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescription ("Renderer.GetComponents()\r\n" +
	                              "\r\n" +
	                              "Input parameters:\r\n" +
	                              " - Renderer Instance (Renderer)\r\n" +
	                              " - type (Type)\r\n" +
	                              " - results (List`1)\r\n" +
	                              "\r\n" +
	                              "Output parameters:\r\n" +
	                              " - type (Type)\r\n" +
	                              " - results (List<Component>)\r\n")]
	[Obsolete]
	public class RendererGetComponentsDo1 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer Instance")]
		public Variable RendererIn;
		
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof (Type), Name = "type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Output, typeof (Type), Name = "type")]
		public Variable typeOut;

		/// <summary>
		/// The block never creates a list. Whatever object is wired here is the one handed to
		/// Unity, and the same object is then placed on resultsOut.
		/// </summary>
		[Parameter(VariableType.Input, typeof (List<Component>), Name = "results")]
		public Variable resultsIn;
		
		[Parameter(VariableType.Output, typeof (List<Component>), Name = "results")]
		public Variable resultsOut;

		[Parameter(VariableType.Output, typeof (Renderer), Name = "Renderer")]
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

			rendererIn.GetComponents( (Type)typeIn.Value , (List<Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			resultsOut.Value = resultsIn.Value;
			// Despite its name, result carries the input renderer unchanged, not a component or a
			// collection; this overload of GetComponents returns nothing.
			result.Value = rendererIn;
			ActivateTrigger();
		}
	}
}
