/*
 * Exposes Unity's Input.anyKey as a readable output on a visual logic block, fetched when
 * requested rather than stored.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return anyKey (Boolean) property of Input
	/// </summary>
	[VisualLogicBlockAttribute("anyKey", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescriptionAttribute("Return anyKey (Boolean) property of Input")]
	public class InputanyKeyGet : LogicBlock
	{
		
		/// <summary>
		/// The string must match the handler method's name below, so renaming one without the other
		/// breaks the link.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "anyKeyOut_onGetValue")]
		public Variable anyKey;
		
		public void anyKeyOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Input.anyKey;
		}
		
		
	}
	
}
