/*
 * Calls BroadcastMessage on a Renderer with only a method name. The named method is invoked
 * without arguments on every MonoBehaviour in the renderer's GameObject and its children. The name
 * and the renderer are then echoed to outputs and execution continues. A missing renderer sets an
 * error message and fires Error instead.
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
	///
	/// Output parameters:
	/// - methodName (String)
	///
	/// </summary>
    [VisualLogicBlock(title: "BroadcastMessage", path: "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescription(value: @"Renderer.BroadcastMessage()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    [Serializable]
    public class RendererBroadcastMessageDo2 : LogicBlock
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
		/// Output giving back the renderer the message was sent from.
		/// </summary>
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
			// Unity's overloaded equality makes a destroyed renderer compare equal to null, so it
			// also takes the Error path below.
			if (rendererInInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The string cast accepts null but throws InvalidCastException for a non-string value.
			rendererInInstance.BroadcastMessage((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = rendererInInstance;
			ActivateTrigger();
		}
	}
}
