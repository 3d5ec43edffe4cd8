/*
 * Reads the Unity instance ID of a Renderer component and puts it on the result output, or fires
 * Error with a message when no Renderer is supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Renderer.GetInstanceID()
	///
	/// Input parameters:
	/// - Renderer Instance (Renderer)
	///
	/// Output parameters:
	/// - result (Int32)
	///
	/// </summary>
    [VisualLogicBlock(title: "GetInstanceID", path: "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescription(value: @"Renderer.GetInstanceID()

Input parameters:
 - Renderer Instance (Renderer)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    [Serializable]
    public class RendererGetInstanceIDDo : LogicBlock
    {
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.Renderer), Name = "Renderer Instance")]
		public Variable RendererIn;

		[Parameter(VariableType = VariableType.Output, Type = typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Unity gives each object a distinct ID, returned here as an Int32.
		/// </summary>
		[Parameter(VariableType = VariableType.Output, Type = typeof(System.Int32), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
        [EntryTrigger]
        public void In()
		{
			// A wrong-typed input becomes null through as and is reported with the same message as
			// an empty input.
			UnityEngine.Renderer rendererInInstance = RendererIn.Value as UnityEngine.Renderer;
			if (rendererInInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the ID is output; unlike the message blocks, this one does not pass the
			// renderer on.
			result.Value = rendererInInstance.GetInstanceID();
			ActivateTrigger();
		}
	}
}
