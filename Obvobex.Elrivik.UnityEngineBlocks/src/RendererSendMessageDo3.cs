/*
 * Calls SendMessage on a Renderer with a method name and SendMessageOptions, reaching
 * MonoBehaviours on that renderer's GameObject but not its children. Afterwards it echoes the name
 * and options to outputs, sets result to the renderer and continues. If the renderer input is
 * null, destroyed or of another type, the block writes an error message and fires Error without
 * sending anything.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Renderer.SendMessage()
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
    [VisualLogicBlock(title: "SendMessage", path: "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescription(value: @"Renderer.SendMessage()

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
    public class RendererSendMessageDo3 : LogicBlock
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
		/// With RequireReceiver, Unity logs an error if no component has the method;
		/// DontRequireReceiver sends silently.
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
			// Both casts run before delivery, so an unset options input throws
			// NullReferenceException and nothing is sent.
			rendererInInstance.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Outputs are filled in input order after the call, and none are set if SendMessage
			// throws.
			optionsOut.Value = optionsIn.Value;
			result.Value = rendererInInstance;
			ActivateTrigger();
		}
	}
}
