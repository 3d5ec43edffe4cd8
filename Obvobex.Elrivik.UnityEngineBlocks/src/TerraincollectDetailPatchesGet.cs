/*
 * Copies a Terrain's collectDetailPatches flag to collectdetailpatchesOut when In fires, then
 * signals success. A null input, a non-Terrain object or a destroyed Terrain instead produces the
 * message "Terrain is NULL" and the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlockDescription( "Return collectDetailPatches (Boolean) property of Terrain" )]
[VisualLogicBlock( "collectDetailPatches", "UnityEngine/Terrain", ParentName="Terrain Get" )]
public class TerraincollectDetailPatchesGet : LogicBlock
{
public Variable TerrainIn;
public Variable collectdetailpatchesOut;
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
      // The output is filled before the trigger fires, so whatever the trigger starts can already
      // read the current flag.
      collectdetailpatchesOut.Value = terrain.collectDetailPatches;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
