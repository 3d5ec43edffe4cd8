/*
 * Outputs Application.platform, typed as the RuntimePlatform enum, whenever a connected block
 * requests the value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return platform (RuntimePlatform) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("platform", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return platform (RuntimePlatform) property of Application")]
	public class ApplicationplatformGet: LogicBlock
	{
		/// <summary>
		/// Typed as the enum rather than a string, so consumers compare against RuntimePlatform
		/// members.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="platformOut_onGetValue")]
		public Variable platform = new Variable(VariableType.Out, "Output", typeof(RuntimePlatform), null);

		public void platformOut_onGetValue(VariableEventArgs args)
		{
			// The enum member is boxed into the event argument as is.
			args.variableValue = Application.platform;
		}

	}
}
