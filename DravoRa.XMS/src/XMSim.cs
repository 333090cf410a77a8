using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using DravoRa.ThemeTool;
using DravoRa.P3TDecomp;

namespace DravoRa.XMS
{
    /// <summary>
    /// Shows a theme's cross media bar: one main item per Menus member, the focused item's sub
    /// menu beneath it, the theme's first background over its colour. The arrow keys move the
    /// menus and Escape ends the game. Without a theme every icon is a blank placeholder.
    /// </summary>
    public class XMSim : Game
    {
        const int ScreenWidth = 1280;
        const int ScreenHeight = 720;

        /// <summary>
        /// The icon of each Menus member, in the enum's order.
        /// </summary>
        static readonly string[] MainIcons = { Icons.User, Icons.Settings, Icons.Photo, Icons.Music, Icons.Video, Icons.Games, Icons.Network, Icons.Friends };

        /// <summary>
        /// The sub menu icons of each Menus member, in the enum's order.
        /// </summary>
        static readonly string[][] SubIcons =
        {
            new string[] { Icons.AddNewUser },
            new string[] { Icons.Settings_Music, Icons.Settings_Chat, Icons.Settings_System, Icons.Settings_DateTime, Icons.Settings_Accessory, Icons.Settings_VisualEffect, Icons.Settings_SoundEffects },
            new string[] { Icons.Photo_Folder, Icons.Photo_FileIcon },
            new string[] { Icons.Music_Folder, Icons.Music_FileIcon },
            new string[] { Icons.Video_Folder, Icons.Video_FileIcon },
            new string[] { Icons.Games_GameData, Icons.Games_MemoryCard, Icons.Games_ScreenShot, Icons.Av_Game_MemoryStick },
            new string[] { Icons.Games_Network_Browser, Icons.Games_Network_Download, Icons.Games_Network_RemotePlay, Icons.Games_OnlineInstructions, Icons.Games_NavUrlAccountManage },
            new string[] { Icons.Friends_AddFriend, Icons.Friends_PlayersMet, Icons.Friends_NewChat, Icons.Friends_ChatRoom, Icons.Friends_MessageBox, Icons.Friends_Blocked }
        };

        /// <summary>
        /// The editor's twelve theme colours; Color.selection 1 is the first.
        /// </summary>
        static readonly Color[] Colors =
        {
            new Color(137, 137, 137), new Color(132, 139, 33), new Color(74, 99, 18), new Color(144, 48, 76),
            new Color(6, 61, 6), new Color(41, 34, 75), new Color(2, 111, 114), new Color(38, 94, 127),
            new Color(129, 60, 141), new Color(168, 117, 26), new Color(86, 62, 24), new Color(128, 38, 27)
        };

        GraphicsDeviceManager m_Graphics;
        SpriteBatch m_SpriteBatch;
        ThemeManager m_Theme;
        string m_ThemeDirectory;
        string m_UnpackDirectory;
        MenuItems m_MainMenu = new MenuItems();
        Texture2D m_Blank;
        Texture2D m_Background;
        Color m_Color = Colors[0];
        Direction m_Direction = Direction.None;
        KeyboardState m_OldState;

        public MenuItems MainMenu { get { return m_MainMenu; } }

        public XMSim()
        {
            Setup();
        }

        /// <summary>
        /// Takes a theme XML, or a .p3t that is unpacked first. A missing file throws.
        /// </summary>
        public XMSim(string file)
        {
            if (!File.Exists(file)) throw new FileNotFoundException("The theme was not found: " + file, file);
            if (Path.GetExtension(file).ToLower() == ".p3t")
            {
                string directory = new Decompiler().UnpackTheme(file);
                if (directory == null) throw new InvalidDataException("The theme could not be unpacked: " + file);
                m_UnpackDirectory = directory;
                file = Path.Combine(Path.Combine(directory, "extracted.temp.p3t"), "temp.p3t.xml");
            }
            m_Theme = new ThemeManager();
            m_Theme.LoadTheme(file);
            m_ThemeDirectory = Path.GetDirectoryName(Path.GetFullPath(file));
            m_Color = Colors[Math.Max(1, Math.Min(Colors.Length, m_Theme.myTheme.Color.selection)) - 1];
            Setup();
        }

        /// <summary>
        /// Lays the main row out from slot 2 at 100 pixels a slot, as MoveLeft and MoveRight
        /// move it, and each sub menu beneath its parent.
        /// </summary>
        void Setup()
        {
            m_Graphics = new GraphicsDeviceManager(this);
            m_Graphics.PreferredBackBufferWidth = ScreenWidth;
            m_Graphics.PreferredBackBufferHeight = ScreenHeight;

            foreach (Menus menu in Enum.GetValues(typeof(Menus)))
            {
                int i = (int)menu;
                MenuItem MI = NewItem(menu.ToString(), MainIcons[i]);
                MI.Index = i;
                MI.Location = 2 + i;
                MI.IsParentMenu = true;
                MI.Position = new Vector2(241 + i * 100, MI.Location == 2 ? 155 : 165);
                MI.PositionOld = MI.Position;
                for (int j = 0; j < SubIcons[i].Length; j++)
                {
                    MenuItem SubMI = NewItem(SubIcons[i][j], SubIcons[i][j]);
                    SubMI.Index = j;
                    // ItemType lists each media kind's folder before its item; the first item of
                    // a media menu is its folder.
                    if (menu >= Menus.PhotoMenu && menu <= Menus.VideoMenu) SubMI.ItemType = (ItemType)((i - (int)Menus.PhotoMenu) * 2 + (j == 0 ? 0 : 1));
                    else SubMI.ItemType = menu == Menus.GameMenu ? ItemType.Game : ItemType.Executable;
                    // One slot early: MoveUp then places every item by SetSubPosition's rule.
                    SubMI.Location = 1 + j;
                    MI.SubMenu.Add(SubMI);
                }
                MI.SubMenu.MoveUp();
                foreach (MenuItem SubMI in MI.SubMenu)
                {
                    SubMI.Position.X += i * 100;
                    SubMI.PositionOld = SubMI.Position;
                }
                m_MainMenu.Add(MI);
            }
        }

        /// <summary>
        /// MenuIcon is the full path of the theme's icon with that id, or null.
        /// </summary>
        MenuItem NewItem(string name, string id)
        {
            MenuItem MI = new MenuItem();
            MI.Name = name;
            string src = m_Theme == null ? null : m_Theme.GetIconPath(id);
            if (!String.IsNullOrEmpty(src)) MI.MenuIcon = Path.Combine(m_ThemeDirectory, src);
            return MI;
        }

        protected override void LoadContent()
        {
            m_SpriteBatch = new SpriteBatch(GraphicsDevice);
            m_Blank = new Texture2D(GraphicsDevice, 128, 128);
            Color[] pixels = new Color[128 * 128];
            for (int i = 0; i < pixels.Length; i++) pixels[i] = new Color(255, 255, 255, 96);
            m_Blank.SetData(pixels);

            foreach (MenuItem MI in m_MainMenu)
            {
                MI.Icon = LoadTexture(MI.MenuIcon);
                foreach (MenuItem SubMI in MI.SubMenu) SubMI.Icon = LoadTexture(SubMI.MenuIcon);
            }
            if (m_Theme != null && m_Theme.myTheme.BgImageTable.BgImage.Count > 0 && !String.IsNullOrEmpty(m_Theme.myTheme.BgImageTable.BgImage[0].hd))
            {
                m_Background = LoadTexture(Path.Combine(m_ThemeDirectory, m_Theme.myTheme.BgImageTable.BgImage[0].hd));
            }
            // Every picture is read now, so the folder an unpacked .p3t went to is no longer needed.
            if (m_UnpackDirectory != null) Directory.Delete(m_UnpackDirectory, true);
        }

        Texture2D LoadTexture(string file)
        {
            if (file == null) return m_Blank;
            using (FileStream stream = File.OpenRead(file))
            {
                return Texture2D.FromStream(GraphicsDevice, stream);
            }
        }

        protected override void Update(GameTime gameTime)
        {
            Update(Keyboard.GetState());
            base.Update(gameTime);
        }

        /// <summary>
        /// Acts on the keys that went down since the last call: Left and Right move the main row,
        /// Up and Down the focused item's sub menu.
        /// </summary>
        public void Update(KeyboardState state)
        {
            MenuItems subMenu = m_MainMenu.SelectedMainMenuItem().SubMenu;
            if (Pressed(state, Keys.Left)) { m_MainMenu.MoveLeft(); m_Direction = Direction.Left; }
            else if (Pressed(state, Keys.Right)) { m_MainMenu.MoveRight(); m_Direction = Direction.Right; }
            else if (Pressed(state, Keys.Up)) { subMenu.MoveUp(); m_Direction = Direction.Up; }
            else if (Pressed(state, Keys.Down)) { subMenu.MoveDown(); m_Direction = Direction.Down; }
            else if (state.IsKeyDown(Keys.Escape)) Exit();
            m_OldState = state;
        }

        bool Pressed(KeyboardState state, Keys key)
        {
            return state.IsKeyDown(key) && m_OldState.IsKeyUp(key);
        }

        /// <summary>
        /// Every item steps toward its place each frame; only the focused item's sub menu is shown.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(m_Color);
            m_SpriteBatch.Begin();
            if (m_Background != null) m_SpriteBatch.Draw(m_Background, new Rectangle(0, 0, ScreenWidth, ScreenHeight), Color.White);
            foreach (MenuItem MI in m_MainMenu)
            {
                DrawItem(MI, MI.StepPosition(m_Direction, MI.Icon));
                foreach (MenuItem SubMI in MI.SubMenu)
                {
                    Rectangle rect = SubMI.StepPosition(m_Direction, SubMI.Icon);
                    if (MI.Location == 2) DrawItem(SubMI, rect);
                }
            }
            m_SpriteBatch.End();
            base.Draw(gameTime);
        }

        /// <summary>
        /// The item in slot 2 fades in to full alpha, the others fade to half.
        /// </summary>
        void DrawItem(MenuItem MI, Rectangle rect)
        {
            int alpha = MI.Location == 2 ? 255 : 128;
            MI.Alpha = MI.Alpha < alpha ? Math.Min(MI.Alpha + 32, alpha) : Math.Max(MI.Alpha - 32, alpha);
            m_SpriteBatch.Draw(MI.Icon, rect, new Color(255, 255, 255, MI.Alpha));
        }
    }
}
