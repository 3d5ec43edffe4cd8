/*
 * Sends a named method call with one argument down a Renderer's GameObject hierarchy through
 * BroadcastMessage. It then republishes the method name, the argument and the renderer as outputs.
 * This overload takes no options, so Unity's default receiver handling applies. A missing or
 * non-Renderer input sets the error message and fires Error without sending.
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
	/// - parameter (Object)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - parameter (System.Object)
	///
	/// </summary>
    [VisualLogicBlock(title: "BroadcastMessage", path: "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescription(value: @"Renderer.BroadcastMessage()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    [Serializable]
    public class RendererBroadcastMessageDo1 : LogicBlock
    {
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.Renderer), Name = "Renderer Instance")]
		public Variable RendererIn;

		/// <summary>
		/// Written only on the Error path; a successful run leaves any earlier message in place.
		/// </summary>
		[Parameter(VariableType = VariableType.Output, Type = typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType = VariableType.Input, Type = typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType = VariableType.Output, Type = typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Typed as object, so any value, including null, is forwarded unchanged to the receiving
		/// methods.
		/// </summary>
		[Parameter(VariableType = VariableType.Input, Type = typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType = VariableType.Output, Type = typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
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
			// The method name is cast from object; a value of another type throws
			// InvalidCastException here, before any output is written.
			rendererInInstance.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			// Result carries the same renderer reference, so the graph can keep acting on it after
			// the broadcast.
			result.Value = rendererInInstance;
			ActivateTrigger();
		}
	}
}
