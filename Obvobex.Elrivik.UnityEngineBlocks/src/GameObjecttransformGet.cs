/*
 * Entry-triggered block that outputs the Transform of the input GameObject through transformOut,
 * or sets errorMessage and fires Error when the input is null, destroyed or not a GameObject.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return transform (Transform) property of GameObject")]
    [VisualLogicBlock ( "transform", "UnityEngine/GameObject", ParentName = "GameObject Get" )]
    
   public class GameObjecttransformGet :LogicBlock {
		public Variable GameObjectIn;
		[Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
public 		Variable transformOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
public 		Variable errorMessage;
  		public override void OnInitializeDefaultData()
		{
			// Registers the Exit and Error triggers that In chooses between.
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
				// Every GameObject has a Transform, so once the null check passes this output is
				// never null.
				transformOut.Value=g.transform;
			ActivateTrigger();
			}
		}
	}
} 
