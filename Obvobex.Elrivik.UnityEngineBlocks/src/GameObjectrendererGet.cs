/*
 * Block that outputs the Renderer component of a GameObject through rendererOut when triggered,
 * routing a null, destroyed or non-GameObject input to the Error trigger with a message.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return renderer (Renderer) property of GameObject")]
    [VisualLogicBlock ( "renderer", "UnityEngine/GameObject", ParentName = "GameObject Get" )]
    
   public class GameObjectrendererGet :LogicBlock {
		public Variable GameObjectIn;
		[Parameter(VariableType.Out, typeof(Renderer), Name = "renderer")]
public 		Variable rendererOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
public 		Variable errorMessage;
  		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = false;
			var g = GameObjectIn.Value as UnityEngine.GameObject;
			 isNotNull = g !=null;
			if( !isNotNull )
			{
				errorMessage.Value = "GameObject is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isNotNull == true)
			{
				// The output is written before the trigger fires; with no Renderer attached it
				// receives null and the block still exits normally.
				rendererOut.Value=g.renderer;
			ActivateTrigger();
			}
		}
	}
} 
