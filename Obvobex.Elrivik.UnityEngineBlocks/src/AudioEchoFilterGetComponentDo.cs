/*
 * Exposes Component.GetComponent(Type) for an AudioEchoFilter as a visual logic block. When In
 * fires, it reads the filter from AudioEchoFilterIn. If the filter is null, errorMessage is set
 * and Error fires. Otherwise the component found for typeIn goes to result, typeIn is copied to
 * typeOut and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// AudioEchoFilter.GetComponent()
		/// 
		/// Input parameters:
		///  - AudioEchoFilter Instance (AudioEchoFilter)
		///  - type (Type)
		/// 
		/// Output parameters:
		///  - type (Type)
		///  - result (Component)
		/// </summary>
		[VisualLogicBlock("GetComponent", "UnityEngine/AudioEchoFilter" , ParentName = "[Inherited] AudioEchoFilter Do" )]
		[Obsolete]
		[ VisualLogicBlockDescription(
		"AudioEchoFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n") ]
		public class AudioEchoFilterGetComponentDo : LogicBlock
		{
			//parameters
			public Variable AudioEchoFilterIn;
			[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
			public Variable errorMessage;
			
			[Parameter( VariableType.In, typeof(System.Type), Name = "type" )]
			public Variable typeIn;

			[Parameter( VariableType.Out, typeof(System.Type), Name = "type" )]
			public Variable typeOut;
			[Parameter( VariableType.Out, typeof(UnityEngine.Component), Name = "result" )]
			public Variable result;
		
			/// <summary>
			/// Declares the two exits the block offers. In fires "Error" by name when no filter is
			/// available.
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				// The as cast yields null instead of throwing when the input holds some other
				// object, so a wrong object also takes the Error branch.
				var aefilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
		
		
				// Unity's overloaded equality sends a destroyed filter here too. Only errorMessage
				// is written on this path, so result and typeOut keep whatever values they held
				// before.
				if (aefilter == null)
				{
					errorMessage.Value = "AudioEchoFilter Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
		
		
				// If typeIn holds something other than a Type, the cast throws
				// InvalidCastException. In that case typeOut and the trigger below are never
				// reached.
				result.Value  =  aefilter.GetComponent((System.Type) typeIn.Value );
		
				typeOut.Value = typeIn.Value;

				ActivateTrigger();
			}
		}
}
