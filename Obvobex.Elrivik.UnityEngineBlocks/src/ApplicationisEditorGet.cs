/*
 * Outputs Application.isEditor as a bool whenever a connected block asks for it; there are no
 * inputs, triggers or stored state.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return isEditor (Boolean) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("isEditor", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return isEditor (Boolean) property of Application")]
	public class ApplicationisEditorGet: LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="isEditorOut_onGetValue")]
		public Variable isEditor = new Variable(VariableType.Out, "Output", typeof(bool), null);

		public void isEditorOut_onGetValue(VariableEventArgs args)
		{
			// The answer goes into the event argument rather than into the variable itself, which
			// is how the handler returns it.
			args.variableValue = Application.isEditor;
		}

	}
}
