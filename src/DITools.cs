/*
 * Wraps DirectInput so one pressed input can be reported as a string. The constructor opens the
 * system keyboard and the first attached game controller, both non-exclusive and readable in the
 * background. GetInputState polls them on each call: a keyboard key takes priority over controller
 * buttons, and null means nothing usable is held. The finalizer disposes whichever devices exist.
 */
using System;
using Microsoft.DirectX.DirectInput;

namespace jallaRel
{
    class DITools
    {
    	// コンストラクタ
        public DITools(System.Windows.Forms.Control owner)
        {
            // キーボード初期化
            DIDev_Key = new Device(SystemGuid.Keyboard);
        
            // ジョイスティック初期化
            foreach (DeviceInstance dev in Manager.GetDevices(DeviceClass.GameControl,
                                Microsoft.DirectX.DirectInput.EnumDevicesFlags.AttachedOnly))
            {
                // Both branches break, so only the first attached controller is ever tried; if its
                // device can't be created, no other controller is attempted.
                try
                {
                    DIDev_Joy = new Device(dev.InstanceGuid);	// ジョイスティック初期化
                    break;
                }
                catch
                {
                    DIDev_Joy = null;	// ジョイスティック初期化失敗
                    break;
                }
            }

            // ディバイスの動作設定
            if (DIDev_Key != null)
            {
                // Background plus NonExclusive lets keys be read while another window has focus,
                // without blocking other programs from the device.
                DIDev_Key.SetCooperativeLevel(owner,
                    CooperativeLevelFlags.NonExclusive | CooperativeLevelFlags.Background);
                DIDev_Key.Acquire();
            }
            // DIDev_Joy stays null when no controller is attached, and GetInputState checks it
            // before every read.
            if (DIDev_Joy != null)
            {
                DIDev_Joy.SetCooperativeLevel(owner,
                    CooperativeLevelFlags.NonExclusive | CooperativeLevelFlags.Background);
                DIDev_Joy.Acquire();
            }
        }

        // ディバイスの状態取得
        public string GetInputState()
        {
			// Stays null when nothing usable is pressed.
			string inputKey = null;	// 入力キー
        
			// キーボード入力取得
			Key[] tKbKey = null;
			if(DIDev_Key != null)
			{
				tKbKey = DIDev_Key.GetPressedKeys();
				if (tKbKey != null)
				{
					// The loop returns on the first key that isn't skipped, so with several keys
					// held only the earliest in the array counts and the controller is not read at
					// all.
					foreach(Key tK in tKbKey)
					{
						switch(tK)
						{
							// These keys are passed over with continue, so a held Caps Lock, Num
							// Lock or Kanji key never becomes the result and the next pressed key
							// is tried instead.
							case 0:
							case Key.Kanji:
							case Key.Capital:
							case Key.Numlock:			continue;

							// Escape yields the same なし string the key settings use as their
							// default, which Main.GetInputType treats as no input.
							case Key.Escape:			inputKey = "なし"; break;
						
							case Key.D1:				inputKey = "1"; break;
							case Key.D2:				inputKey = "2"; break;
							case Key.D3:				inputKey = "3"; break;
							case Key.D4:				inputKey = "4"; break;
							case Key.D5:				inputKey = "5"; break;
							case Key.D6:				inputKey = "6"; break;
							case Key.D7:				inputKey = "7"; break;
							case Key.D8:				inputKey = "8"; break;
							case Key.D9:				inputKey = "9"; break;
							case Key.D0:				inputKey = "0"; break;
							
							case Key.Minus:				inputKey = "-"; break;
							case Key.Equals:			inputKey = "="; break;
							case Key.Slash:				inputKey = "/"; break;

							case Key.NumPadEquals:		inputKey = "Num="; break;
							case Key.NumPadMinus:		inputKey = "Num-"; break;
							case Key.NumPadPeriod:		inputKey = "NumPad."; break;
							case Key.NumPadPlus:		inputKey = "NumPad+"; break;
							case Key.NumPadSlash:		inputKey = "NumPad/"; break;
							case Key.NumPadStar:		inputKey = "NumPad*"; break;

							case Key.Circumflex: 		inputKey = "~"; break;
							case Key.Yen:				inputKey = "￥"; break;
							case Key.AT:				inputKey = "@"; break;
							case Key.LeftBracket:		inputKey = "["; break;
							case Key.RightBracket:		inputKey = "]"; break;
							case Key.SemiColon:			inputKey = ";"; break;
							case Key.Colon:				inputKey = ":"; break;
							
							case Key.Comma:				inputKey = ","; break;

							case Key.Period:			inputKey = "."; break;

							case Key.UpArrow:			inputKey = "↑"; break;
							case Key.LeftArrow:			inputKey = "←"; break;
							case Key.RightArrow:		inputKey = "→"; break;
							case Key.DownArrow:			inputKey = "↓"; break;

							// Any other key is reported by its enum name, so Key.A gives "A".
							default: 					inputKey = tK.ToString(); break;
						}
						return inputKey;
					}
				}
			}

			// ジョイスティック入力取得
			if (DIDev_Joy != null)
			{
				byte[] joybuttons;
				try
				{
					JoystickState tJoyState;
					tJoyState = DIDev_Joy.CurrentJoystickState;
					joybuttons = tJoyState.GetButtons();

					if (joybuttons != null)
					{
						for (int i = 0; i < joybuttons.Length; i++)
						{
							// 0x80 marks a pressed button byte; the lowest pressed index wins, so
							// holding the first and third buttons gives JoyButton0.
							if (joybuttons[i] == 0x80)
							{
								inputKey = String.Format("JoyButton{0}", i);
								break;
							}
						}
					}
				}
				catch (InputLostException)
				{
					// A lost controller is dropped for good, and nothing reacquires it, so later
					// calls read the keyboard only.
					DIDev_Joy = null;
				}
			}
			
			return inputKey;
        }
        
        // デストラクタ
        ~DITools()
        {
            // The controller device may be null if none was found or it was lost, hence the
            // separate checks.
            if (DIDev_Key != null)
                DIDev_Key.Dispose();
            if (DIDev_Joy != null)
                DIDev_Joy.Dispose();
        }
        
        // フィールド
        private Device DIDev_Joy;	// ジョイスティックのディバイス
        private Device DIDev_Key;	// キーボードのディバイス
    }
}
