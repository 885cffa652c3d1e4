/*
 * Draws a debug window that lists the components on one chosen GameObject and uses reflection to
 * show their properties and fields, editing some value types in place. Open finds or creates the
 * inspector, enables it and hands it the target. Awake hooks WindowFunction to the window's draw
 * event. On each GUI pass WindowFunction walks the target's components and passes every member to
 * DrawProperty or DrawField. Those two read the current value, render it as text fields, a toggle
 * or a label, and write parsed input straight back into the component. Between passes only the
 * scroll position and the target are kept, so each pass shows the values as they are at that
 * moment.
 */
using System;
using System.Reflection;
using UnityEngine;


namespace Talvoro.Unity
{
    public class DebugMenuInspector : DebugMenu
    {
        /// <summary>
        /// Scroll offset of the component list, kept between GUI passes because BeginScrollView
        /// returns the updated position and expects it back next time.
        /// </summary>
        private Vector2 _scrollPos;
        /// <summary>
        /// The object being inspected, set by SetTarget; a null or destroyed target makes
        /// WindowFunction raise OnClose instead of drawing.
        /// </summary>
        private GameObject _target;

        /// <summary>
        /// Reuses the first DebugMenuInspector found in the scene. Otherwise it attaches a new one
        /// to the GameObject holding the DebugMenuRoot, so the inspector lives on the same object
        /// as the root menu and its submenus.
        /// </summary>
        public static void Open(GameObject obj)
        {
            var inspector = FindObjectOfType<DebugMenuInspector>();
            if (inspector == null)
            {
                var root = FindObjectOfType<DebugMenuRoot>();
                inspector = root.gameObject.AddComponent<DebugMenuInspector>();
            }
            inspector.Enable = true;
            inspector.SetTarget(obj);
        }

        /// <summary>
        /// Replaces the inspected object; the next GUI pass rebuilds the whole view from it, and
        /// the scroll position carries over unchanged.
        /// </summary>
        public void SetTarget(GameObject obj)
        {
            _target = obj;
        }

        /// <summary>
        /// Runs the base setup first, then titles the window, sizes it with the 0.4 by 0.7 ratio,
        /// sets KeepRatio and subscribes WindowFunction as the window body.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            Title = "Inspector";

            SetWindowSizeByRatio(new Vector2(0.4f, 0.7f));

            KeepRatio = true;

            OnGUIWindow += WindowFunction;
        }

        private void WindowFunction()
        {
            // Unity's overloaded == also treats a destroyed GameObject as null, so deleting the
            // target while the inspector is open raises OnClose rather than calling GetComponents
            // on a dead object.
            if (_target == null)
            {
                OnClose?.Invoke();
                return;
            }

            // All three styles are rebuilt on every pass: green for component headings, red and
            // right-aligned for read-only values, cyan and right-aligned for the unsupported-type
            // notice.
            var labelStyle = new GUIStyle
            {
                normal =
                {
                    textColor = Color.green,
                }
            };
            
            var valueStyle = new GUIStyle
            {
                normal =
                {
                    textColor = Color.red,
                },
                alignment = TextAnchor.MiddleRight,
            };
            
            var notSupportStyle = new GUIStyle
            {
                normal =
                {
                    textColor = Color.cyan,
                },
                alignment = TextAnchor.MiddleRight,
            };
            
            _scrollPos = GUILayout.BeginScrollView(_scrollPos);
            // Re-queried on every pass, so components added to or removed from the target appear
            // or vanish on the next repaint; the Transform is listed like any other component.
            var components = _target.GetComponents<Component>();
            foreach (var component in components)
            {
                GUILayout.Label("- Component:" + component.GetType().Name, labelStyle);
                // Static members are listed alongside instance ones, and private members alongside
                // public ones; for static members GetValue and SetValue ignore the component
                // argument.
                var bindFlag = (System.Reflection.BindingFlags.Instance |
                                System.Reflection.BindingFlags.Static |
                                System.Reflection.BindingFlags.Public |
                                System.Reflection.BindingFlags.NonPublic);
                // For each component, properties are drawn before fields, each in whatever order
                // reflection returns them, which is not guaranteed to match declaration order.
                var properties = component.GetType().GetProperties(bindFlag);
                foreach (var property in properties)
                {
                    DrawProperty(property, component, valueStyle, notSupportStyle);
                }
                var fields = component.GetType().GetFields(bindFlag);
                foreach (var field in fields)
                {
                    DrawField(field, component, valueStyle, notSupportStyle);
                }
            }
            GUILayout.EndScrollView();

            // Drawn after the scroll view is closed, so the slider stays below the list instead of
            // scrolling with it.
            AddScaleSlider();
        }

        /// <summary>
        /// Draws one row for a property. Read/write properties of the handled types get editors
        /// that write back through the setter, and other read/write types get the unsupported
        /// notice. Read-only properties get a value label, and write-only ones show just their
        /// name.
        /// </summary>
        private void DrawProperty(
            System.Reflection.PropertyInfo property, Component component,
            GUIStyle valueStyle, GUIStyle notSupportStyle)
        {
            // Class- and interface-typed properties return before any layout is opened, so only
            // value-typed properties, such as numbers, bool, vectors, Quaternion, enums and other
            // structs, can get a row.
            if (property.PropertyType.IsClass || property.PropertyType.IsInterface)
            {
                return;
            }

            // The early returns below still leave through the using, so Dispose closes the
            // horizontal group and the layout stays balanced, leaving an empty group for the
            // skipped property.
            using (new GUILayout.HorizontalScope())
            {
                // Properties marked Obsolete are dropped before their getter is ever called.
                if (property.GetCustomAttribute<ObsoleteAttribute>() != null)
                {
                    return;
                }
                
                // These are members that Unity's base classes give every component or behaviour,
                // so they are skipped by name to keep them from repeating under each heading.
                if (property.Name == "tag" ||
                    property.Name == "name" ||
                    property.Name == "gameObject" ||
                    property.Name == "transform" ||
                    property.Name == "hideFlags" ||
                    property.Name == "isActiveAndEnabled")
                {
                    return;
                }
                
                GUILayout.Label(property.Name);

                // Editing requires both accessors; CanWrite is true for any setter, private ones
                // included, and reflection's SetValue can call such a setter.
                if (property.CanRead && property.CanWrite)
                {
                    // Cases match on exact type equality, so a case runs only when the declared
                    // property type is that very type; anything else falls through to default.
                    switch (property.PropertyType)
                    {
                        case Type type when type == typeof(Int32):
                        {
                            // The text field is rebuilt from the live value every pass, so input
                            // survives only when the whole text parses. With 5 showing, changing
                            // the text to 12 writes 12, while 1x fails TryParse, writes nothing,
                            // and the next pass shows 5 again. A successful parse also calls the
                            // setter on every pass, even when the value is unchanged.
                            var text = GUILayout.TextField(property.GetValue(component).ToString());
                            if (Int32.TryParse(text, out var value))
                            {
                                property.SetValue(component, value);
                            }
                            break;
                        }
                        
                        case Type type when type == typeof(Int64):
                        {
                            var text = GUILayout.TextField(property.GetValue(component).ToString());
                            if (Int64.TryParse(text, out var value))
                            {
                                property.SetValue(component, value);
                            }
                            break;
                        }
                        
                        // Same round trip as Int32; ToString and TryParse both use the current
                        // culture, so the decimal separator shown is the one accepted.
                        case Type type when type == typeof(Single):
                        {
                            var text = GUILayout.TextField(property.GetValue(component).ToString());
                            if (Single.TryParse(text, out var value))
                            {
                                property.SetValue(component, value);
                            }
                            break;
                        }
                        
                        case Type type when type == typeof(Double):
                        {
                            var text = GUILayout.TextField(property.GetValue(component).ToString());
                            if (Double.TryParse(text, out var value))
                            {
                                property.SetValue(component, value);
                            }
                            break;
                        }
                        
                        case Type type when type == typeof(String):
                        {
                            var text = GUILayout.TextField(property.GetValue(component).ToString());
                            property.SetValue(component, text);
                            break;
                        }
                        
                        // FlexibleSpace pushes the checkbox to the right edge of the row; the
                        // toggle's result goes to the setter on every pass, changed or not.
                        case Type type when type == typeof(bool):
                        {
                            GUILayout.FlexibleSpace();
                            var value = GUILayout.Toggle((bool)property.GetValue(component), String.Empty);
                            property.SetValue(component, value);
                            break;
                        }
                        
                        // Each component gets its own text field, and the vector is written only
                        // if every field parses. With (1, 2) showing, changing y to 3 writes (1,
                        // 3), but an unparsable x blocks the whole write.
                        case Type type when type == typeof(Vector2):
                        {
                            var old = (Vector2)property.GetValue(component);
                            var textX = GUILayout.TextField(old.x.ToString());
                            var textY = GUILayout.TextField(old.y.ToString());
                            if (Single.TryParse(textX, out var valueX) && Single.TryParse(textY, out var valueY))
                            {
                                property.SetValue(component, new Vector2(valueX, valueY));
                            }
                            break;
                        }
                        
                        // Same as Vector2 with a third field; all three must parse before the new
                        // Vector3 replaces the old one.
                        case Type type when type == typeof(Vector3):
                        {
                            var old = (Vector3)property.GetValue(component);
                            var textX = GUILayout.TextField(old.x.ToString());
                            var textY = GUILayout.TextField(old.y.ToString());
                            var textZ = GUILayout.TextField(old.z.ToString());
                            if (Single.TryParse(textX, out var valueX) &&
                                Single.TryParse(textY, out var valueY) &&
                                Single.TryParse(textZ, out var valueZ))
                            {
                                property.SetValue(component, new Vector3(valueX, valueY, valueZ));
                            }
                            break;
                        }

                        // Four fields, written back only when x, y, z and w all parse.
                        case Type type when type == typeof(Vector4):
                        {
                            var old = (Vector4)property.GetValue(component);
                            var textX = GUILayout.TextField(old.x.ToString());
                            var textY = GUILayout.TextField(old.y.ToString());
                            var textZ = GUILayout.TextField(old.z.ToString());
                            var textW = GUILayout.TextField(old.w.ToString());
                            if (Single.TryParse(textX, out var valueX) &&
                                Single.TryParse(textY, out var valueY) &&
                                Single.TryParse(textZ, out var valueZ) &&
                                Single.TryParse(textW, out var valueW))
                            {
                                property.SetValue(component, new Vector4(valueX, valueY, valueZ, valueW));
                            }
                            break;
                        }

                        // Edits the raw x, y, z and w components of the quaternion, not Euler
                        // angles; the four typed values go to the constructor exactly as parsed.
                        case Type type when type == typeof(Quaternion):
                        {
                            var old = (Quaternion)property.GetValue(component);
                            var textX = GUILayout.TextField(old.x.ToString());
                            var textY = GUILayout.TextField(old.y.ToString());
                            var textZ = GUILayout.TextField(old.z.ToString());
                            var textW = GUILayout.TextField(old.w.ToString());
                            if (Single.TryParse(textX, out var valueX) &&
                                Single.TryParse(textY, out var valueY) &&
                                Single.TryParse(textZ, out var valueZ) &&
                                Single.TryParse(textW, out var valueW))
                            {
                                property.SetValue(component, new Quaternion(valueX, valueY, valueZ, valueW));
                            }
                            break;
                        }

                        case Type type when type == typeof(Enum):
                        {
                            var old = (Enum) property.GetValue(component);
                            GUILayout.Label(old.ToString());
                            break;
                        }
                        
                        // Read/write properties of any type without a case above, such as Color or
                        // Rect, show only the unsupported notice, and their value is never read.
                        default:
                            GUILayout.Label("not support editing", notSupportStyle);
                            break;
                    }
                }
                else if (property.CanRead)
                {
                    // Read-only properties are read and shown as text on every pass; a null
                    // result, possible for nullable value types, is shown as the word null.
                    var value = property.GetValue(component);
                    if (value != null)
                    {
                        GUILayout.Label(value.ToString(), valueStyle);
                    }
                    else
                    {
                        GUILayout.Label("null", valueStyle);
                    }
                }
            }
        }
        
        /// <summary>
        /// Draws one row for a field using the same type cases as DrawProperty. Editing depends on
        /// the field being neither readonly nor const, and fields are not filtered by name or by
        /// the Obsolete attribute.
        /// </summary>
        private void DrawField(
            System.Reflection.FieldInfo field, Component component,
            GUIStyle valueStyle, GUIStyle notSupportStyle)
        {
            // As with properties, class- and interface-typed fields return before a row is opened.
            if (field.FieldType.IsClass || field.FieldType.IsInterface)
            {
                return;
            }

            using (new GUILayout.HorizontalScope())
            {
                GUILayout.Label(field.Name);
                
                // IsInitOnly marks readonly fields and IsLiteral marks const ones; both are
                // treated as read-only and go to the label below.
                if (!field.IsInitOnly && !field.IsLiteral)
                {
                    switch (field.FieldType)
                    {
                        case Type type when type == typeof(Int32):
                        {
                            // Fields get the same text round trip as properties, but parsed values
                            // are stored directly, with no setter code in between.
                            var text = GUILayout.TextField(field.GetValue(component).ToString());
                            if (Int32.TryParse(text, out var value))
                            {
                                field.SetValue(component, value);
                            }
                            break;
                        }
                        
                        case Type type when type == typeof(Int64):
                        {
                            var text = GUILayout.TextField(field.GetValue(component).ToString());
                            if (Int64.TryParse(text, out var value))
                            {
                                field.SetValue(component, value);
                            }
                            break;
                        }
                        
                        case Type type when type == typeof(Single):
                        {
                            var text = GUILayout.TextField(field.GetValue(component).ToString());
                            if (Single.TryParse(text, out var value))
                            {
                                field.SetValue(component, value);
                            }
                            break;
                        }
                        
                        case Type type when type == typeof(Double):
                        {
                            var text = GUILayout.TextField(field.GetValue(component).ToString());
                            if (Double.TryParse(text, out var value))
                            {
                                field.SetValue(component, value);
                            }
                            break;
                        }
                        
                        case Type type when type == typeof(String):
                        {
                            var text = GUILayout.TextField(field.GetValue(component).ToString());
                            field.SetValue(component, text);
                            break;
                        }
                        
                        case Type type when type == typeof(bool):
                        {
                            GUILayout.FlexibleSpace();
                            var value = GUILayout.Toggle((bool)field.GetValue(component), String.Empty);
                            field.SetValue(component, value);
                            break;
                        }
                        
                        // Vector and Quaternion fields follow the property rules: one text field
                        // per component, written back only when every one parses.
                        case Type type when type == typeof(Vector2):
                        {
                            var old = (Vector2)field.GetValue(component);
                            var textX = GUILayout.TextField(old.x.ToString());
                            var textY = GUILayout.TextField(old.y.ToString());
                            if (Single.TryParse(textX, out var valueX) && Single.TryParse(textY, out var valueY))
                            {
                                field.SetValue(component, new Vector2(valueX, valueY));
                            }
                            break;
                        }
                        
                        case Type type when type == typeof(Vector3):
                        {
                            var old = (Vector3)field.GetValue(component);
                            var textX = GUILayout.TextField(old.x.ToString());
                            var textY = GUILayout.TextField(old.y.ToString());
                            var textZ = GUILayout.TextField(old.z.ToString());
                            if (Single.TryParse(textX, out var valueX) &&
                                Single.TryParse(textY, out var valueY) &&
                                Single.TryParse(textZ, out var valueZ))
                            {
                                field.SetValue(component, new Vector3(valueX, valueY, valueZ));
                            }
                            break;
                        }

                        case Type type when type == typeof(Vector4):
                        {
                            var old = (Vector4)field.GetValue(component);
                            var textX = GUILayout.TextField(old.x.ToString());
                            var textY = GUILayout.TextField(old.y.ToString());
                            var textZ = GUILayout.TextField(old.z.ToString());
                            var textW = GUILayout.TextField(old.w.ToString());
                            if (Single.TryParse(textX, out var valueX) &&
                                Single.TryParse(textY, out var valueY) &&
                                Single.TryParse(textZ, out var valueZ) &&
                                Single.TryParse(textW, out var valueW))
                            {
                                field.SetValue(component, new Vector4(valueX, valueY, valueZ, valueW));
                            }
                            break;
                        }

                        case Type type when type == typeof(Quaternion):
                        {
                            var old = (Quaternion)field.GetValue(component);
                            var textX = GUILayout.TextField(old.x.ToString());
                            var textY = GUILayout.TextField(old.y.ToString());
                            var textZ = GUILayout.TextField(old.z.ToString());
                            var textW = GUILayout.TextField(old.w.ToString());
                            if (Single.TryParse(textX, out var valueX) &&
                                Single.TryParse(textY, out var valueY) &&
                                Single.TryParse(textZ, out var valueZ) &&
                                Single.TryParse(textW, out var valueW))
                            {
                                field.SetValue(component, new Quaternion(valueX, valueY, valueZ, valueW));
                            }
                            break;
                        }

                        case Type type when type == typeof(Enum):
                        {
                            var old = (Enum) field.GetValue(component);
                            GUILayout.Label(old.ToString());
                            break;
                        }
                        
                        // Writable fields of unhandled types show the notice without being read.
                        default:
                            GUILayout.Label("not support editing", notSupportStyle);
                            break;
                    }
                }
                else
                {
                    // Const fields are static, and for static fields GetValue ignores the
                    // component argument, so they are shown the same way as instance readonly
                    // fields.
                    GUILayout.Label(field.GetValue(component).ToString(), valueStyle);
                }
            }
        }
    }
}
