/*
 * Block that writes isStaticIn into the isStatic flag of the input GameObject, then passes the
 * same GameObject on through GameObjectOut and fires the normal trigger. A null or non-GameObject
 * input sets errorMessage and fires Error without changing anything.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets isStatic (Boolean) property of GameObject")]
    [VisualLogicBlock ( "isStatic", "UnityEngine/GameObject", ParentName = "GameObject Set" )]
    
   public class GameObjectisStaticSet :LogicBlock {
		public Variable GameObjectIn;
		[Parameter(VariableType.In, typeof(Boolean), Name = "isStatic")]
			public 		Variable isStaticIn;
		public Variable GameObjectOut;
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
				// Unboxing requires isStaticIn to hold a boolean; null or another type throws
				// here, before GameObjectOut is set.
				g.isStatic=(System.Boolean)isStaticIn.Value;
            GameObjectOut.Value=g;
					ActivateTrigger();
			}
		}
	}
} 
