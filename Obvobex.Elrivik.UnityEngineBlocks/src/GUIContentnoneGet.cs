/*
 * Exposes the static GUIContent.none as a readable variable through a value-read callback; the
 * block has no entry trigger and registers no output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("none","UnityEngine/GUIContent", ParentName = "GUIContent Get")]
	[VisualLogicBlockDescription("Return none (GUIContent) field of GUIContent")]
	public class GUIContentnoneGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so this text and the method name below must
		/// change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="noneOut_onGetValue")]public Variable none;
		public void noneOut_onGetValue(VariableEventArgs args)
		{
			// Reads the static field on every request, so a replacement made through the Set block
			// shows up on the next read.
			args.variableValue = GUIContent.none;
		}
    }
}
