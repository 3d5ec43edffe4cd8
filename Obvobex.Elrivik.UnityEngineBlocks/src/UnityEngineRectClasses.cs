/*
 * Wraps each readable and writable property of UnityEngine.Rect as a pair of visual logic blocks,
 * one that reads the property and one that writes it. Every block follows the same path. Its In
 * entry trigger casts RectIn.Value to Rect. A getter then copies one property into its output
 * variable, while a setter assigns one property on that local copy and stores the whole rectangle
 * in RectOut. The default trigger and then the custom triggers fire. Because Rect is a struct, a
 * setter never alters the rectangle held by RectIn, and the changed value reaches other blocks
 * only through RectOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.x, the left edge, which for a Unity Rect reads the same as xMin; for
  /// Rect(10, 20, 100, 50) it outputs 10.
  /// </summary>
  [VisualLogicBlock("x", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return x (Single) property of Rect")]
	public class RectxGet : LogicBlock
	{
		/// <summary>
		/// Expected to hold a Rect; if the cast in In fails, the exception leaves xOut unchanged
		/// and neither trigger fires.
		/// </summary>
		public Variable RectIn;
		/// <summary>
		/// Receives the float x value that In copies out of the rectangle.
		/// </summary>
		public Variable xOut;
	
		public override void OnInitializeDefaultData ()
		{
			// Registers the Exit output trigger when default data is initialized; it is the only
			// named output trigger any block in this file registers.
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			// The cast yields a local Rect value, so reading from it cannot disturb what RectIn
			// holds.
			Rect rec=(Rect)this.RectIn.Value;
			this.xOut.Value=rec.x;
			// The output is assigned before either trigger call, so the new value is already in
			// place when control leaves through the default trigger and then the custom triggers.
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		/// <summary>
		/// Returns true unconditionally, matching the ActivateCustomTriggers call that In makes
		/// after the default trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.x: moving the left edge keeps width, so the right edge moves too;
  /// Rect(10, 20, 100, 50) with x set to 30 becomes Rect(30, 20, 100, 50), with xMax going from 110
  /// to 130.
  /// </summary>
  [VisualLogicBlock("x", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets x (Single) property of Rect")]
	public class RectxSet : LogicBlock
	{
		public Variable RectIn;
		/// <summary>
		/// Must hold a value the float cast in In accepts; a failed cast stops In before RectOut is
		/// written or any trigger fires.
		/// </summary>
		public Variable xIn;
		/// <summary>
		/// Receives the modified copy, which is the only place the setter's result appears.
		/// </summary>
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// rec is a local copy of the input rectangle; the assignment below changes only this
			// copy, never the Rect stored in RectIn.
			Rect rec=(Rect)this.RectIn.Value;
      rec.x=(float)this.xIn.Value;
			// Writing the whole rectangle out is required because the property change above lives
			// only in the local struct.
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.y, the top edge value, equal to yMin; Rect(10, 20, 100, 50) yields 20.
  /// </summary>
  [VisualLogicBlock("y", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return y (Single) property of Rect")]
	public class RectyGet : LogicBlock
	{
		public Variable RectIn;
		public Variable yOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.yOut.Value=rec.y;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.y: the rectangle shifts vertically with height unchanged, so Rect(10,
  /// 20, 100, 50) with y set to 5 ends with yMax 55 instead of 70.
  /// </summary>
  [VisualLogicBlock("y", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets y (Single) property of Rect")]
	public class RectySet : LogicBlock
	{
		public Variable RectIn;
		public Variable yIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      // Same copy, modify and write sequence as the x setter; the float cast runs before anything
      // is output.
      rec.y=(float)this.yIn.Value;
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.position, the (x, y) pair as a Vector2; Rect(10, 20, 100, 50) gives (10,
  /// 20).
  /// </summary>
  [VisualLogicBlock("position", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return position (Vector2) property of Rect")]
	public class RectpositionGet : LogicBlock
	{
		public Variable RectIn;
		public Variable positionOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.positionOut.Value=rec.position;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.position: x and y change together while width and height stay, the same
  /// as applying the x and y setters in one step.
  /// </summary>
  [VisualLogicBlock("position", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets position (Vector2) property of Rect")]
	public class RectpositionSet : LogicBlock
	{
		public Variable RectIn;
		public Variable positionIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      // positionIn must hold a Vector2; otherwise the cast fails before RectOut changes.
      rec.position=(Vector2)this.positionIn.Value;
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.center, which Unity computes as (x + width / 2, y + height / 2);
  /// Rect(10, 20, 100, 50) gives (60, 45).
  /// </summary>
  [VisualLogicBlock("center", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return center (Vector2) property of Rect")]
	public class RectcenterGet : LogicBlock
	{
		public Variable RectIn;
		public Variable centerOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.centerOut.Value=rec.center;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.center: Unity keeps the size and moves the corner so the new center
  /// holds, so setting center to (0, 0) on Rect(10, 20, 100, 50) yields x = -50 and y = -25.
  /// </summary>
  [VisualLogicBlock("center", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets center (Vector2) property of Rect")]
	public class RectcenterSet : LogicBlock
	{
		public Variable RectIn;
		public Variable centerIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      rec.center=(Vector2)this.centerIn.Value;
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.min, the (xMin, yMin) corner; Rect(10, 20, 100, 50) gives (10, 20).
  /// </summary>
  [VisualLogicBlock("min", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return min (Vector2) property of Rect")]
	public class RectminGet : LogicBlock
	{
		public Variable RectIn;
		public Variable minOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.minOut.Value=rec.min;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.min: the opposite corner max stays fixed and width and height absorb the
  /// change, so min (30, 30) on Rect(10, 20, 100, 50) gives width 80 and height 40.
  /// </summary>
  [VisualLogicBlock("min", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets min (Vector2) property of Rect")]
	public class RectminSet : LogicBlock
	{
		public Variable RectIn;
		public Variable minIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      // A min beyond max gives a negative width or height; Unity stores it without clamping, and
      // this block passes it through as is.
      rec.min=(Vector2)this.minIn.Value;
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.max, computed as (x + width, y + height); Rect(10, 20, 100, 50) gives
  /// (110, 70).
  /// </summary>
  [VisualLogicBlock("max", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return max (Vector2) property of Rect")]
	public class RectmaxGet : LogicBlock
	{
		public Variable RectIn;
		public Variable maxOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.maxOut.Value=rec.max;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.max: min stays put and only width and height change, so max (60, 40) on
  /// Rect(10, 20, 100, 50) gives width 50 and height 20.
  /// </summary>
  [VisualLogicBlock("max", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets max (Vector2) property of Rect")]
	public class RectmaxSet : LogicBlock
	{
		public Variable RectIn;
		public Variable maxIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      rec.max=(Vector2)this.maxIn.Value;
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.width; the Parameter attribute on the output declares it as a float
  /// named width, and Rect(10, 20, 100, 50) gives 100.
  /// </summary>
  [VisualLogicBlock("width", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return width (Single) property of Rect")]
	public class RectwidthGet : LogicBlock
	{
		public Variable RectIn;
		[Parameter(VariableType.Out, typeof(float), Name = "width")]
		public Variable widthOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.widthOut.Value=rec.width;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.width: x stays fixed and the right edge follows, so width 40 on Rect(10,
  /// 20, 100, 50) moves xMax from 110 to 50.
  /// </summary>
  [VisualLogicBlock("width", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets width (Single) property of Rect")]
	public class RectwidthSet : LogicBlock
	{
		public Variable RectIn;
		[Parameter(VariableType.In, typeof(float), Name = "width")]
		public Variable widthIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      // There is no range check here, so a zero or negative width is stored unchanged in the copy.
      rec.width=(float)this.widthIn.Value;
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.height, declared as a float output named height; Rect(10, 20, 100, 50)
  /// gives 50.
  /// </summary>
  [VisualLogicBlock("height", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return height (Single) property of Rect")]
	public class RectheightGet : LogicBlock
	{
		public Variable RectIn;
		[Parameter(VariableType.Out, typeof(float), Name = "height")]
		public Variable heightOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.heightOut.Value=rec.height;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.height: y stays fixed and yMax follows, so height 10 on Rect(10, 20,
  /// 100, 50) moves yMax from 70 to 30.
  /// </summary>
  [VisualLogicBlock("height", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets height (Single) property of Rect")]
	public class RectheightSet : LogicBlock
	{
		public Variable RectIn;
		[Parameter(VariableType.In, typeof(float), Name = "height")]
		public Variable heightIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      // As in the width setter, any float, including zero or a negative value, is stored without a
      // check.
      rec.height=(float)this.heightIn.Value;
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.size, the (width, height) pair; Rect(10, 20, 100, 50) gives (100, 50).
  /// </summary>
  [VisualLogicBlock("size", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return size (Vector2) property of Rect")]
	public class RectsizeGet : LogicBlock
	{
		public Variable RectIn;
		public Variable sizeOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.sizeOut.Value=rec.size;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.size: the position stays and both dimensions change at once, the Vector2
  /// counterpart of the width and height setters.
  /// </summary>
  [VisualLogicBlock("size", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets size (Vector2) property of Rect")]
	public class RectsizeSet : LogicBlock
	{
		public Variable RectIn;
		public Variable sizeIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      rec.size=(Vector2)this.sizeIn.Value;
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.xMin, which reads the same as x; Rect(10, 20, 100, 50) gives 10.
  /// </summary>
  [VisualLogicBlock("xMin", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return xMin (Single) property of Rect")]
	public class RectxMinGet : LogicBlock
	{
		public Variable RectIn;
		public Variable xminOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.xminOut.Value=rec.xMin;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.xMin: unlike the x setter, the right edge stays at xMax and the width
  /// shrinks or grows, so xMin 30 on Rect(10, 20, 100, 50) gives x 30 and width 80, with xMax still
  /// 110.
  /// </summary>
  [VisualLogicBlock("xMin", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets xMin (Single) property of Rect")]
	public class RectxMinSet : LogicBlock
	{
		public Variable RectIn;
		public Variable xMinIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      rec.xMin=(float)this.xMinIn.Value;
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.yMin, equal to y; Rect(10, 20, 100, 50) gives 20.
  /// </summary>
  [VisualLogicBlock("yMin", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return yMin (Single) property of Rect")]
	public class RectyMinGet : LogicBlock
	{
		public Variable RectIn;
		public Variable yminOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.yminOut.Value=rec.yMin;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.yMin: yMax keeps its old value and height absorbs the difference, so
  /// yMin 0 on Rect(10, 20, 100, 50) gives height 70.
  /// </summary>
  [VisualLogicBlock("yMin", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets yMin (Single) property of Rect")]
	public class RectyMinSet : LogicBlock
	{
		public Variable RectIn;
		public Variable yMinIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      rec.yMin=(float)this.yMinIn.Value;
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.xMax, computed as x + width; Rect(10, 20, 100, 50) gives 110.
  /// </summary>
  [VisualLogicBlock("xMax", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return xMax (Single) property of Rect")]
	public class RectxMaxGet : LogicBlock
	{
		public Variable RectIn;
		public Variable xmaxOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.xmaxOut.Value=rec.xMax;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.xMax: x stays and width becomes the new xMax minus x, so xMax 50 on
  /// Rect(10, 20, 100, 50) gives width 40, and xMax 0 gives width -10.
  /// </summary>
  [VisualLogicBlock("xMax", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets xMax (Single) property of Rect")]
	public class RectxMaxSet : LogicBlock
	{
		public Variable RectIn;
		public Variable xMaxIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      rec.xMax=(float)this.xMaxIn.Value;
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for Rect.yMax, computed as y + height; Rect(10, 20, 100, 50) gives 70.
  /// </summary>
  [VisualLogicBlock("yMax", "UnityEngine/Rect", ParentName = "Rect Get")]
	[VisualLogicBlockDescription("Return yMax (Single) property of Rect")]
	public class RectyMaxGet : LogicBlock
	{
		public Variable RectIn;
		public Variable ymaxOut;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		} 

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
			this.ymaxOut.Value=rec.yMax;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}  	

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter block for Rect.yMax: y stays and height becomes the new yMax minus y, so yMax 100 on
  /// Rect(10, 20, 100, 50) gives height 80.
  /// </summary>
  [VisualLogicBlock("yMax", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets yMax (Single) property of Rect")]
	public class RectyMaxSet : LogicBlock
	{
		public Variable RectIn;
		public Variable yMaxIn;
		public Variable RectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
		public Variable errorMessage;	
     
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Rect rec=(Rect)this.RectIn.Value;
      rec.yMax=(float)this.yMaxIn.Value;
			// As in every setter here, RectOut receives the changed copy before the default
			// trigger fires and then the custom triggers fire.
			this.RectOut.Value=rec;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		  return true;
		}
	}
}
