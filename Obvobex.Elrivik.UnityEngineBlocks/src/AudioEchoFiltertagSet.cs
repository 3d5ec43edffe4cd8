/*
 * Sets the tag property of an AudioEchoFilter for a visual logic block. When In fires, a missing
 * filter writes errorMessage and fires Error. Otherwise tagIn is assigned as the tag, the same
 * filter is passed on through AudioEchoFilterOut and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Sets tag (String) property of AudioEchoFilter
		/// </summary>
		[VisualLogicBlock("tag", "UnityEngine/AudioEchoFilter" , ParentName = "[Inherited] AudioEchoFilter Set" )]
		[ VisualLogicBlockDescription("Sets tag (String) property of AudioEchoFilter") ]
		[Obsolete]
		public class AudioEchoFiltertagSet : LogicBlock
		{
			//parameters
			public Variable AudioEchoFilterIn;
			
			[Parameter( VariableType.In, typeof(string), Name = "tag" )]
			public Variable tagIn;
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
				// The as cast turns input of any other type into null, which then takes the Error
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
		
				// A null tagIn passes this cast unchanged. A non-string value throws
				// InvalidCastException before the output is written.
				aefilter.tag = (System.String) tagIn.Value;
				// The output refers to the same filter instance whose tag was just assigned.
				AudioEchoFilterOut.Value = aefilter;

				ActivateTrigger();
			}
		}
}
