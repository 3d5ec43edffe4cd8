/*
 * Sets a Terrain's heightmapMaximumLOD from the integer in heightmapMaximumLODIn. In fills
 * errorMessage and fires Error when no live Terrain arrives. Otherwise it assigns the value,
 * forwards the Terrain via TerrainOut and signals success.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



[VisualLogicBlockDescription( "Sets heightmapMaximumLOD (Int32) property of Terrain" )]
[VisualLogicBlock( "heightmapMaximumLOD", "UnityEngine/Terrain", ParentName="Terrain Set" )]
public class TerrainheightmapMaximumLODSet : LogicBlock
{
public Variable TerrainIn;
public Variable heightmapMaximumLODIn;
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
      // The input must hold an Int32. A float such as 2.0 is not rounded here but fails the
      // unboxing cast, which stops the block before forwarding.
      terrain.heightmapMaximumLOD = (System.Int32) heightmapMaximumLODIn.Value;
      TerrainOut.Value = terrain;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
