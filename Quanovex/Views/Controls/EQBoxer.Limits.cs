/*
 * Stores the Q value and the fc, gain and q limits of the EQBoxer control. Each limit setter saves
 * its value and passes it on to SetEditBoxMax_Min. SetBar later reads the saved pair for the
 * chosen EQType, so the limits should be set before SetBar is called.
 */
using System.Windows.Forms;
using Widgets.Enums;

namespace Quanovex.Views.Controls
{
    public partial class EQBoxer : UserControl
    {
		public float Q
		{
			get => _q;
			set => _q = value;
		}

		public EQType Operate
		{
			get => _eqType;
		}

		public float MaxFc
		{
			set 
			{
				_maxFc = value;
				// Max setters pass true and Min setters pass false, with fc, gain or q naming the
				// field.
				SetEditBoxMax_Min(_maxFc, true, "fc");
			}
		}
		public float MinFc
		{
			set
			{
				_minFc = value;
				SetEditBoxMax_Min(_minFc, false, "fc");
			}
		}
		public float MaxGain
		{
			set
			{
				_maxGain = value;
				SetEditBoxMax_Min(_maxGain, true, "gain");
			}
		}
		public float MinGain
		{
			set
			{
				_minGain = value;
				SetEditBoxMax_Min(_minGain, false, "gain");
			}
		}
		public float MaxQ
		{
			set
			{
				_maxQ = value;
				SetEditBoxMax_Min(_maxQ, true, "q");
			}
		}
		public float MinQ
		{
			set
			{
				_minQ = value;
				SetEditBoxMax_Min(_minQ, false, "q");
			}
		}

		public void SetBar(EQType eqType)
		{
			_barType = eqType;
			// Any other EQType value updates no bar, but _barType is still stored.
			switch (_barType)
			{
				case EQType.Gain:
					{
						SetBar(_maxGain, _minGain);
						break;
					}
				case EQType.Frequence:
					{
						SetBar(_maxFc, _minFc);
						break;
					}
				case EQType.Q:
					{
						SetBar(_maxQ,_minQ);
						break;
					}
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
