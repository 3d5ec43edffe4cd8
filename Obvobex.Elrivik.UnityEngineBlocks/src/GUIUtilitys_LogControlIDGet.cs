/*
 * Exposes the static GUIUtility.s_LogControlID flag as an output. The callback reads the current
 * value whenever the variable is queried, so the block has no entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("s_LogControlID", "UnityEngine/GUIUtility", ParentName = "GUIUtility Get")]
	[VisualLogicBlockDescription("Return s_LogControlID (Boolean) field of GUIUtility")]
	public class GUIUtilitys_LogControlIDGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "s_LogControlIDOut_onGetValue")]
		public Variable s_LogControlID;
		
		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming it breaks the
		/// link.
		/// </summary>
		public void s_LogControlIDOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GUIUtility.s_LogControlID;
		}
	}
	
}
