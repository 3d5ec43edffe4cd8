/*
 * Reads the gameObject property of an AudioEchoFilter for a visual logic block. When In fires, a
 * missing filter writes errorMessage and fires Error. Otherwise the owning GameObject goes to
 * gameobjectOut and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Return gameObject (GameObject) property of AudioEchoFilter
		/// </summary>
		[VisualLogicBlock("gameObject", "UnityEngine/AudioEchoFilter" , ParentName = "[Inherited] AudioEchoFilter Get" )]
		[ VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioEchoFilter") ]
		[Obsolete]
		public class AudioEchoFiltergameObjectGet : LogicBlock
		{
			public Variable AudioEchoFilterIn;
			
			//parameters
			[Parameter( VariableType.Out, typeof( UnityEngine.GameObject ), Name = "gameObject" )]
			public Variable gameobjectOut;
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
				// The as cast yields null for input of any other type, so such input takes the
				// same Error branch as a missing filter.
				var aefilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
		
		
				// Unity's overloaded equality also treats a destroyed component as null.
				if (aefilter == null)
				{
					// This path writes only errorMessage, so gameobjectOut keeps the value from
					// any earlier run.
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
		
				// The property is read only after the null check has passed.
				gameobjectOut.Value = aefilter.gameObject;

				ActivateTrigger();
			}
		}
}
