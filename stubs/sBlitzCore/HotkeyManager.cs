// Stand-in for sBlitzCore's global hotkeys, which ask the operating system to send
// WM_HOTKEY to a window. It only keeps each registration and hands out the ids the
// window receives, 787 upwards in call order; nothing fires a hotkey here.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sBlitzCore.Core
{
    public sealed class HotkeyManager
    {
        private const int FirstId = 787;
        private readonly IntPtr window;

        public HotkeyManager(IntPtr window)
        {
            this.window = window;
        }

        /// <summary>Registrations by id: the key and its modifiers.</summary>
        public Dictionary<int, KeyValuePair<int, Keys>> Registered { get; } = new Dictionary<int, KeyValuePair<int, Keys>>();

        public int Register(int key, Keys modifiers)
        {
            int id = FirstId + Registered.Count;
            Registered.Add(id, new KeyValuePair<int, Keys>(key, modifiers));
            return id;
        }
    }
}
