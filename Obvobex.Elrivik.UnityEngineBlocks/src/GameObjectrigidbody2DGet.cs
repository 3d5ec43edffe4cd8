/*
 * Entry-triggered block that copies the Rigidbody2D component of GameObjectIn into rigidbody2dOut
 * and fires the normal trigger, or writes errorMessage and fires Error for a missing GameObject.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of GameObject")]
    [VisualLogicBlock ( "rigidbody2D", "UnityEngine/GameObject", ParentName = "GameObject Get" )]
    
   public class GameObjectrigidbody2DGet :LogicBlock {
		public Variable GameObjectIn;
		[Parameter(VariableType.Out, typeof(Rigidbody2D), Name = "rigidbody2D")]
public 		Variable rigidbody2dOut;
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
			// The as cast avoids an exception for values of another type; they are reported as a
			// null GameObject.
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
				// Null if the object has no Rigidbody2D.
				rigidbody2dOut.Value=g.rigidbody2D;
				ActivateTrigger();
			}
		}
	}
} 
