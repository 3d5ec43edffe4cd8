/*
 * Gives Application.isPlaying as a bool output, computed each time a consumer reads it, with no
 * entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return isPlaying (Boolean) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("isPlaying", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return isPlaying (Boolean) property of Application")]
	public class ApplicationisPlayingGet: LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="isPlayingOut_onGetValue")]
		public Variable isPlaying = new Variable(VariableType.Out, "Output", typeof(bool), null);

		/// <summary>
		/// Runs per read, so two reads can differ if the play state changes between them.
		/// </summary>
		public void isPlayingOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.isPlaying;
		}

	}
}
