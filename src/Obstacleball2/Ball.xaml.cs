/*
 * Wraps a circular Farseer physics body in a Silverlight control and keeps the control's canvas
 * position following the body. The constructor builds a body of mass 10 and a circle geometry of
 * radius 22. On Loaded, the control records its canvas start position and role, then centres the
 * body on itself. Update copies the body position to Canvas.Left and Canvas.Top. SetToDefault
 * respawns the ball with a random role, position and sideways push, and the role selects the
 * gradient colours.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using FarseerGames.FarseerPhysics.Collisions;
using FarseerGames.FarseerPhysics.Dynamics;
using FarseerGames.FarseerPhysics.Mathematics;

namespace Obstacleball2 {

    public enum BallRole { Red, Yellow, Green, Blue ,Pink};

    public partial class Ball : UserControl, IPhysicsBody {
        /// <summary>
        /// Registered as "Role" with default Blue, but the Role property below stores into the role
        /// field and does not call GetValue or SetValue.
        /// </summary>
        public static readonly DependencyProperty BallRoleProperty =
            DependencyProperty.Register(
                "Role",
                typeof(BallRole),
                typeof(Ball),
                new PropertyMetadata(BallRole.Blue));

        /// <summary>
        /// These hold the last body position written to the canvas, so Update touches only an axis
        /// that changed.
        /// </summary>
        private float X;
        private float Y;
        private BallRole role;

        [Description("Sets ball view from ballRole enum."), Category("Ball role")]
        public BallRole Role {
            set {
                role = value;
                SetBallView(role);
            }
            get { return role; }
        }


        public Body Body { get; set; }

        public Geom BodyGeometry { get; set; }

        /// <summary>
        /// Captured in Ball_Loaded from the control's canvas position and its role at load time.
        /// </summary>
        private float startX, startY;
        private BallRole startRole;

        public Ball() {
            InitializeComponent();
            Body = CreateBody(44, 44, 10);
            BodyGeometry = CreateGeometry(Body, 22);
            this.Loaded += Ball_Loaded;

        }

        void Ball_Loaded(object sender, RoutedEventArgs e) {
            startX = Convert.ToSingle(GetValue(Canvas.LeftProperty));
            startY = Convert.ToSingle(GetValue(Canvas.TopProperty));
            startRole = Role;
            // Canvas.Left and Canvas.Top give the top-left corner, but the body position is the
            // centre, so half the size is added. For example, Left 100 with Width 44 gives body X
            // 122.
            Body.Position = new Vector2(Convert.ToSingle(GetValue(Canvas.LeftProperty)) + Convert.ToSingle(Width / 2), Convert.ToSingle(GetValue(Canvas.TopProperty)) + Convert.ToSingle(Height / 2));
        }

        public void SetBallView(BallRole _role) {
            // Each case sets a light and a dark stop, both at alpha 170. Any other value leaves
            // the colours unchanged.
            switch (_role)
            {
                case BallRole.Red:
                    this.Stop1.Color = Color.FromArgb(170, 0xff, 0x8c, 0x8c);
                    this.Stop2.Color = Color.FromArgb(170, 0xac, 0x00, 0x00);
                    break;
                case BallRole.Blue:
                    this.Stop1.Color = Color.FromArgb(170, 0xb2, 0xb3, 0xff);
                    this.Stop2.Color = Color.FromArgb(170, 0x00, 0x0c, 0xd0);
                    break;
                case BallRole.Yellow:
                    this.Stop1.Color = Color.FromArgb(170, 0xff, 0xf9, 0xb2);
                    this.Stop2.Color = Color.FromArgb(170, 0xd0, 0xc0, 0x00);
                    break;
                case BallRole.Green:
                    this.Stop2.Color = Color.FromArgb(170, 0x06, 0xd0, 0x00);
                    this.Stop1.Color = Color.FromArgb(170, 0xb8, 0xff, 0xb2);
                    break;
                case BallRole.Pink:
                    this.Stop2.Color = Color.FromArgb(170, 208, 0, 204);
                    this.Stop1.Color = Color.FromArgb(170, 253, 178, 255);
                    break;
            }

        }



        public void Update() {
            if (Body == null) return;
            if (X != Body.Position.X) {
                X = Body.Position.X;
                // This turns the centre back into the top-left corner. Body X 122 with Width 44
                // gives Left 100.
                SetValue(Canvas.LeftProperty, Convert.ToDouble(X - this.Width / 2));
            }
            if (Y != Body.Position.Y) {
                Y = Body.Position.Y;
                SetValue(Canvas.TopProperty, Convert.ToDouble(Y - this.Height / 2));
            }
        }

        private Body CreateBody(float width, float height, float mass) {
            return new Body {
                Mass = mass,
                MomentOfInertia = mass * (width * width + height * height) / 12
            };
        }

        private Geom CreateGeometry(Body body, float radius) {
            // The circle is approximated by a 10-edge polygon whose radius of 22 matches half the
            // 44-unit body size.
            Vertices vert = Vertices.CreateCircle(radius, 10);
            return new Geom(body, vert, Vector2.Zero, 0, 3.8f) {
                RestitutionCoefficient = 0.75f
            };
        }

        public void SetToDefault() {
            Random rnd = new Random();
            // Next(0, 5) returns 0 to 4. GetRole maps 0–3 to Green, Pink, Red and Yellow, and 4 to
            // Blue, so every role can occur.
            Role = GetRole(rnd.Next(0, 5));
            // X is drawn from 100 to 575, while Y is fixed at 100.
            int pos = rnd.Next(100, 576);
            Body.Position = new Vector2(pos, 100);
            // An even draw pushes the ball right with 5e4, and an odd draw pushes it left.
            if (rnd.Next(0, 10) % 2 == 0) Body.ApplyForce(new Vector2(5e4f, 0));
            else Body.ApplyForce(new Vector2(-5e4f, 0));
        }

        public BallRole GetRole(int index) {
            // Blue is returned for any index outside 0–3.
            BallRole role = BallRole.Blue;
            switch (index) {
                case 0:
                    role = BallRole.Green;
                    break;
                case 1:
                    role = BallRole.Pink;
                    break;
                case 2:
                    role = BallRole.Red;
                    break;
                case 3:
                    role = BallRole.Yellow;
                    break;
                default:
                    break;
            }
            return role;
        }
    }
}
