/*
 * Sets a Terrain's castShadows flag from the Boolean input castShadowsIn. In rejects a missing
 * Terrain by filling errorMessage and firing Error. Otherwise it writes the flag, forwards the
 * Terrain through TerrainOut and signals success, so later blocks can keep working on the same
 * object.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlock( "castShadows", "UnityEngine/Terrain", ParentName="Terrain Set" )]
[VisualLogicBlockDescription( "Sets castShadows (Boolean) property of Terrain" )]
public class TerraincastShadowsSet : LogicBlock
{
public Variable TerrainIn;
[Parameter(VariableType.Input, typeof(System.Boolean), Name="castShadows")]
public Variable castShadowsIn;
public Variable TerrainOut;
[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      UnityEngine.Terrain terrain = TerrainIn.Value as UnityEngine.Terrain;
      bool isNotNull = terrain != null;
      if (!isNotNull){
      errorMessage.Value = "Terrain is NULL";
      ActivateTrigger("Error");
      return;
      }
      else if (isNotNull){
      // The unboxing cast needs a Boolean in castShadowsIn; an empty or differently typed value
      // fails here, before the Terrain is forwarded.
      terrain.castShadows = (System.Boolean) castShadowsIn.Value;
      // TerrainOut receives the same Terrain reference, not a copy, so downstream blocks see the
      // flag just written.
      TerrainOut.Value = terrain;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
