/*
 * Exposes the two-argument Component.GetComponentsInChildren(Type, bool) for an AudioEchoFilter as
 * a visual logic block. The extra flag includeInactive is passed straight through to that call.
 * When In fires, a null or destroyed filter sets errorMessage and fires Error. Otherwise the
 * resulting Component[] goes to result, both inputs are copied to their matching outputs and the
 * parameterless trigger fires.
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
		///  - includeInactive (Boolean)
		/// 
		/// Output parameters:
		///  - t (Type)
		///  - includeInactive (Boolean)
		///  - result (Component[])
		/// </summary>
		[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioEchoFilter" , ParentName = "[Inherited] AudioEchoFilter Do" )]
		[Obsolete]
		[ VisualLogicBlockDescription(
		"AudioEchoFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n") ]
		public class AudioEchoFilterGetComponentsInChildrenDo1 : LogicBlock
		{
			//parameters
			public Variable AudioEchoFilterIn;
			[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
			public Variable errorMessage;
			
			[Parameter( VariableType.In, typeof(System.Type), Name = "t" )]
			public Variable tIn;

			[Parameter( VariableType.Out, typeof(System.Type), Name = "t" )]
			public Variable tOut;
			[Parameter( VariableType.In, typeof(System.Boolean), Name = "includeInactive" )]
			public Variable includeInactiveIn;

			[Parameter( VariableType.Out, typeof(System.Boolean), Name = "includeInactive" )]
			public Variable includeInactiveOut;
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
				// The as cast maps input of any other type to null, so it is handled by the Error
				// branch.
				var aefilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
		
		
				// Unity's overloaded equality makes a destroyed filter land here too. On this path
				// only errorMessage changes, and result, tOut and includeInactiveOut keep their
				// old values.
				if (aefilter == null)
				{
					errorMessage.Value = "AudioEchoFilter Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
		
		
				// Both arguments are cast before the call. If includeInactiveIn.Value is null,
				// unboxing it to Boolean throws NullReferenceException. A boxed non-bool, such as
				// an int, throws InvalidCastException. A non-Type tIn also throws
				// InvalidCastException. In every one of these cases nothing below runs.
				result.Value  =  aefilter.GetComponentsInChildren((System.Type) tIn.Value , (System.Boolean) includeInactiveIn.Value );
		
				// The echoes run only after the lookup succeeds, so they always match the
				// arguments that produced result.
				tOut.Value = tIn.Value;
				includeInactiveOut.Value = includeInactiveIn.Value;

				ActivateTrigger();
			}
		}
}
