/*
 * Sets the hideFlags property of an AudioEchoFilter for a visual logic block. When In fires, a
 * missing filter writes errorMessage and fires Error. Otherwise the flags from hideFlagsIn are
 * applied, the same filter is passed on through AudioEchoFilterOut and the parameterless trigger
 * fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Sets hideFlags (HideFlags) property of AudioEchoFilter
		/// </summary>
		[VisualLogicBlock("hideFlags", "UnityEngine/AudioEchoFilter" , ParentName = "[Inherited] AudioEchoFilter Set" )]
		[ VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioEchoFilter") ]
		[Obsolete]
		public class AudioEchoFilterhideFlagsSet : LogicBlock
		{
			//parameters
			public Variable AudioEchoFilterIn;
			
			[Parameter( VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags" )]
			public Variable hideFlagsIn;
			public Variable AudioEchoFilterOut;
			[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
			public Variable errorMessage;
			
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				// The as cast yields null for input of any other type, which then takes the Error
				// branch.
				var aefilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
		
		
				// A destroyed component counts as null too.
				if (aefilter == null)
				{
					// On this path the filter is not changed and AudioEchoFilterOut is not
					// written.
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
		
				// The value is unboxed to HideFlags. A null hideFlagsIn throws
				// NullReferenceException here, before AudioEchoFilterOut is set.
				aefilter.hideFlags = (UnityEngine.HideFlags) hideFlagsIn.Value;
				// The output holds the same filter reference that was just changed, so blocks
				// reading it see the new flags.
				AudioEchoFilterOut.Value = aefilter;

				ActivateTrigger();
			}
		}
}
