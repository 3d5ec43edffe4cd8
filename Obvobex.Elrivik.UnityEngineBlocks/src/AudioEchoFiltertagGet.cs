/*
 * Reads the tag property of an AudioEchoFilter for a visual logic block. When In fires, a null or
 * destroyed filter writes errorMessage and fires Error. Otherwise the tag goes to tagOut and the
 * parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Return tag (String) property of AudioEchoFilter
		/// </summary>
		[VisualLogicBlock("tag", "UnityEngine/AudioEchoFilter" , ParentName = "[Inherited] AudioEchoFilter Get" )]
		[ VisualLogicBlockDescription("Return tag (String) property of AudioEchoFilter") ]
		[Obsolete]
		public class AudioEchoFiltertagGet : LogicBlock
		{
			public Variable AudioEchoFilterIn;
			
			//parameters
			[Parameter( VariableType.Out, typeof( string ), Name = "tag" )]
			public Variable tagOut;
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
				// The as cast maps input of any other type to null, so such input is reported
				// through Error.
				var aefilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
		
		
				// A destroyed component counts as null too.
				if (aefilter == null)
				{
					// This path writes only errorMessage, so tagOut keeps its earlier value.
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
		
				// The tag is read only once the filter is known to be non-null.
				tagOut.Value = aefilter.tag;

				ActivateTrigger();
			}
		}
}
