/*
 * Calls BroadcastMessage on a Renderer with a method name, one argument and SendMessageOptions. It
 * then copies those three inputs to matching outputs and the renderer to result. Unity's
 * BroadcastMessage calls the named method on every MonoBehaviour on the renderer's GameObject and
 * its children. In checks the renderer first and, if it is missing, fires Error with a message, so
 * nothing is sent.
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
	/// - options (SendMessageOptions)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - parameter (System.Object)
	/// - options (SendMessageOptions)
	///
	/// </summary>
    [VisualLogicBlock(title: "BroadcastMessage", path: "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescription(value: @"Renderer.BroadcastMessage()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    [Serializable]
    public class RendererBroadcastMessageDo : LogicBlock
    {
		/// <summary>
		/// The instance the message goes out from; it is read with an as cast, so any non-Renderer
		/// value counts as missing.
		/// </summary>
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.Renderer), Name = "Renderer Instance")]
		public Variable RendererIn;

		[Parameter(VariableType = VariableType.Output, Type = typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType = VariableType.Input, Type = typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType = VariableType.Output, Type = typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType = VariableType.Input, Type = typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType = VariableType.Output, Type = typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
		/// <summary>
		/// Unboxed to SendMessageOptions without a check; with RequireReceiver, Unity logs an error
		/// when no receiver handles the method.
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
			// Receivers run during this call, so the outputs below are written only after all of
			// them return.
			rendererInInstance.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			// The echo outputs hold the values exactly as passed in, letting later blocks reuse
			// them without rewiring the inputs.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = rendererInInstance;
			ActivateTrigger();
		}
	}
}
