/*
 * Block that outputs the Collider2D component of a GameObject when triggered, routing a missing or
 * destroyed GameObject to the Error trigger with a message.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of GameObject")]
    [VisualLogicBlock ( "collider2D", "UnityEngine/GameObject", ParentName = "GameObject Get" )]
    
   public class GameObjectcollider2DGet :LogicBlock {
		public Variable GameObjectIn;
		[Parameter(VariableType.Out, typeof(Collider2D), Name = "collider2D")]
public 		Variable collider2dOut;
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
			 // Unity overloads != on UnityEngine.Object, so a destroyed GameObject counts as null
			 // here, not only a null reference.
			 isNotNull = g !=null;
			if( !isNotNull )
			{
				errorMessage.Value = "GameObject is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isNotNull == true)
			{
				// Stored before the trigger fires so collider2dOut already holds it.
				collider2dOut.Value=g.collider2D;
			ActivateTrigger();
			}
		}
	}
} 
