/*
 * Exposes Component.GetComponentsInChildren(Type) for an AudioEchoFilter as a visual logic block.
 * The output is an array, typed Component[], rather than a single component. When In fires, a null
 * or destroyed filter sets errorMessage and fires Error. Otherwise the returned array goes to
 * result, tIn is copied to tOut and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// AudioEchoFilter.GetComponentsInChildren()
		/// 
		/// Input parameters:
		///  - AudioEchoFilter Instance (AudioEchoFilter)
		///  - t (Type)
		/// 
		/// Output parameters:
		///  - t (Type)
		///  - result (Component[])
		/// </summary>
		[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioEchoFilter" , ParentName = "[Inherited] AudioEchoFilter Do" )]
		[Obsolete]
		[ VisualLogicBlockDescription(
		"AudioEchoFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n") ]
		public class AudioEchoFilterGetComponentsInChildrenDo : LogicBlock
		{
			//parameters
			public Variable AudioEchoFilterIn;
			[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
			public Variable errorMessage;
			
			[Parameter( VariableType.In, typeof(System.Type), Name = "t" )]
			public Variable tIn;

			[Parameter( VariableType.Out, typeof(System.Type), Name = "t" )]
			public Variable tOut;
			[Parameter( VariableType.Out, typeof(UnityEngine.Component[]), Name = "result" )]
			public Variable result;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				// The as cast gives null for input of any other type, sending it to the Error
				// branch.
				var aefilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
		
		
				// Unity's overloaded equality routes a destroyed filter here as well. This path
				// writes only errorMessage, so result and tOut keep their previous values.
				if (aefilter == null)
				{
					errorMessage.Value = "AudioEchoFilter Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
		
		
				// A tIn value that is not a Type throws InvalidCastException before tOut or the
				// trigger.
				result.Value  =  aefilter.GetComponentsInChildren((System.Type) tIn.Value );
		
				tOut.Value = tIn.Value;

				ActivateTrigger();
			}
		}
}
