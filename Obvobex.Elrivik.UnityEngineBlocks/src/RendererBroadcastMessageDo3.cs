/*
 * Calls BroadcastMessage on a Renderer with a method name and SendMessageOptions but no argument,
 * reaching every MonoBehaviour on the renderer's GameObject and its children. After the call, the
 * name, the options and the renderer are copied to outputs and execution continues. When the
 * renderer input is missing or not a Renderer, the block writes an error message and fires Error
 * without broadcasting.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Renderer.BroadcastMessage()
	///
	/// Input parameters:
	/// - Renderer Instance (Renderer)
	/// - methodName (String)
	/// - options (SendMessageOptions)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - options (SendMessageOptions)
	///
	/// </summary>
    [VisualLogicBlock(title: "BroadcastMessage", path: "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescription(value: @"Renderer.BroadcastMessage()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    [Serializable]
    public class RendererBroadcastMessageDo3 : LogicBlock
    {
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.Renderer), Name = "Renderer Instance")]
		public Variable RendererIn;

		[Parameter(VariableType = VariableType.Output, Type = typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType = VariableType.Input, Type = typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType = VariableType.Output, Type = typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Unboxed straight to the enum, so an unset input throws NullReferenceException at the
		/// call below instead of reaching Error.
		/// </summary>
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType = VariableType.Output, Type = typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		[Parameter(VariableType = VariableType.Output, Type = typeof(UnityEngine.Renderer), Name = "Renderer")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
        [EntryTrigger]
        public void In()
		{
			UnityEngine.Renderer rendererInInstance = RendererIn.Value as UnityEngine.Renderer;
			if (rendererInInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both inputs are converted before the broadcast starts, so a bad cast leaves every
			// output untouched.
			rendererInInstance.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The options value is forwarded as stored, still boxed, rather than re-read from the
			// enum cast above.
			optionsOut.Value = optionsIn.Value;
			result.Value = rendererInInstance;
			ActivateTrigger();
		}
	}
}
