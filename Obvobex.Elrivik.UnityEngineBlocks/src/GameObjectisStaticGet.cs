/*
 * Block that reads the isStatic flag of the input GameObject into isstaticOut when triggered, or
 * reports a null GameObject through errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return isStatic (Boolean) property of GameObject")]
    [VisualLogicBlock ( "isStatic", "UnityEngine/GameObject", ParentName = "GameObject Get" )]
    
   public class GameObjectisStaticGet :LogicBlock {
		public Variable GameObjectIn;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "isStatic")]
public 		Variable isstaticOut;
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
				// The bool is boxed into the Variable; unlike the component getters, this value is
				// never null once the check has passed.
				isstaticOut.Value=g.isStatic;
			ActivateTrigger();
			}
		}
	}
} 
