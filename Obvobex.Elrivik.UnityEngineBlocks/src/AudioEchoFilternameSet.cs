/*
 * Sets the name property of an AudioEchoFilter for a visual logic block. When In fires, a missing
 * filter writes errorMessage and fires Error. Otherwise nameIn is assigned as the name, the same
 * filter is passed on through AudioEchoFilterOut and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Sets name (String) property of AudioEchoFilter
		/// </summary>
		[VisualLogicBlock("name", "UnityEngine/AudioEchoFilter" , ParentName = "[Inherited] AudioEchoFilter Set" )]
		[ VisualLogicBlockDescription("Sets name (String) property of AudioEchoFilter") ]
		[Obsolete]
		public class AudioEchoFilternameSet : LogicBlock
		{
			//parameters
			public Variable AudioEchoFilterIn;
			
			[Parameter( VariableType.In, typeof(string), Name = "name" )]
			public Variable nameIn;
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
					// On this path the filter is left untouched and AudioEchoFilterOut is not
					// written.
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
		
				// A null nameIn passes this cast unchanged. A non-string value throws
				// InvalidCastException before the output is set.
				aefilter.name = (System.String) nameIn.Value;
				// The output is the same filter instance that was just renamed.
				AudioEchoFilterOut.Value = aefilter;

				ActivateTrigger();
			}
		}
}
