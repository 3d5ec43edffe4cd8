/*
 * Calls SendMessage on a Renderer with only a method name. Unity delivers it only to
 * MonoBehaviours on the renderer's own GameObject, unlike BroadcastMessage, which also reaches
 * children. The name and the renderer are echoed to outputs after the call; a missing renderer
 * fires Error with a message instead.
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
	///
	/// Output parameters:
	/// - methodName (String)
	///
	/// </summary>
    [VisualLogicBlock(title: "SendMessage", path: "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescription(value: @"Renderer.SendMessage()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    [Serializable]
    public class RendererSendMessageDo2 : LogicBlock
    {
		/// <summary>
		/// Read through an as cast, so a value that is not a Renderer is reported as NULL.
		/// </summary>
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.Renderer), Name = "Renderer Instance")]
		public Variable RendererIn;

		[Parameter(VariableType = VariableType.Output, Type = typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType = VariableType.Input, Type = typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType = VariableType.Output, Type = typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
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
			// With no options argument, Unity's default receiver handling applies, and the target
			// method is called with no parameters.
			rendererInInstance.SendMessage((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = rendererInInstance;
			// Reached only after SendMessage returns, with both outputs set.
			ActivateTrigger();
		}
	}
}
