/*
 * Entry-triggered block that reads the Collider component of the input GameObject into
 * colliderOut; on a null or non-GameObject input it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock ( "collider", "UnityEngine/GameObject", ParentName = "GameObject Get" )]
    [VisualLogicBlockDescription("Return collider (Collider) property of GameObject")]
    
   public class GameObjectcolliderGet :LogicBlock {
		public Variable GameObjectIn;
		[Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
public 		Variable colliderOut;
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
			// When no Collider is attached Unity returns null, which is stored as is and still
			// followed by the normal trigger, not Error.
			colliderOut.Value=g.collider;
			ActivateTrigger();
			}
		}
	}
} 
