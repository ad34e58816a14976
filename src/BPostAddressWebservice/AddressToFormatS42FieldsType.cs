using System;
using System.Xml.Serialization;

namespace FenneTix.BPostAddressWebservice
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.bpost.be/external/upu/s42/v001")]
    public class AddressToFormatS42FieldsType : System.ComponentModel.INotifyPropertyChanged
    {

        private string u1000000Field;

        private string u1001000Field;

        private string u1001010Field;

        private string u1001020Field;

        private string u1002000Field;

        private string u1002100Field;

        private string u1002200Field;

        private string u1003000Field;

        private string u1004000Field;

        private string u1005000Field;

        private string u1006000Field;

        private string u1006001Field;

        private string u1006002Field;

        private string u1006003Field;

        private string u1007000Field;

        private string u1008000Field;

        private string u1008001Field;

        private string u1008002Field;

        private string u1009000Field;

        private string u1010000Field;

        private string u1010010Field;

        private string u1010020Field;

        private string u1010030Field;

        private string u2000000Field;

        private string u2000010Field;

        private string u2000020Field;

        private string u2001000Field;

        private string u2001010Field;

        private string u2001020Field;

        private string u2001030Field;

        private string u2001040Field;

        private string u2002000Field;

        private string u2002100Field;

        private string u2002110Field;

        private string u2002120Field;

        private string u2002200Field;

        private string u2002210Field;

        private string u2002220Field;

        private string u2003000Field;

        private string u2005000Field;

        private string u2006000Field;

        private string u2006001Field;

        private string u2006002Field;

        private string u2006003Field;

        private string u2007000Field;

        private string u2008000Field;

        private string u2008001Field;

        private string u2008002Field;

        private string u2009000Field;

        private string u2010000Field;

        private string u2010010Field;

        private string u2010020Field;

        private string u2010030Field;

        private string u2011000Field;

        private string u3026000Field;

        private string u3026100Field;

        private string u3026102Field;

        private string u3026111Field;

        private string u3026121Field;

        private string u3026200Field;

        private string u3026202Field;

        private string u3026211Field;

        private string u3026221Field;

        private string u3029000Field;

        private string u3029001Field;

        private string u3029002Field;

        private string u3030000Field;

        private string u3030001Field;

        private string u3030002Field;

        private string u3031000Field;

        private string u3031001Field;

        private string u3031002Field;

        private string u3032000Field;

        private string u3032001Field;

        private string u3032002Field;

        private string u3033000Field;

        private string u4012000Field;

        private string u4013000Field;

        private string u4013001Field;

        private string u4013002Field;

        private string u4013003Field;

        private string u4014000Field;

        private string u4015000Field;

        private string u4015100Field;

        private string u4015110Field;

        private string u4015111Field;

        private string u4015112Field;

        private string u4015120Field;

        private string u4015121Field;

        private string u4015122Field;

        private string u4015200Field;

        private string u4015210Field;

        private string u4015211Field;

        private string u4015212Field;

        private string u4015220Field;

        private string u4015221Field;

        private string u4015222Field;

        private string u4015300Field;

        private string u4015310Field;

        private string u4015311Field;

        private string u4015312Field;

        private string u4015320Field;

        private string u4015321Field;

        private string u4015322Field;

        private string u4015400Field;

        private string u4015410Field;

        private string u4015411Field;

        private string u4015412Field;

        private string u4015420Field;

        private string u4015421Field;

        private string u4015422Field;

        private string u4016000Field;

        private string u4017000Field;

        private string u4017100Field;

        private string u4017110Field;

        private string u4017111Field;

        private string u4017112Field;

        private string u4017120Field;

        private string u4017121Field;

        private string u4017122Field;

        private string u4017200Field;

        private string u4017210Field;

        private string u4017211Field;

        private string u4017212Field;

        private string u4017220Field;

        private string u4017221Field;

        private string u4017222Field;

        private string u4017300Field;

        private string u4017310Field;

        private string u4017311Field;

        private string u4017312Field;

        private string u4017320Field;

        private string u4017321Field;

        private string u4017322Field;

        private string u4017400Field;

        private string u4017410Field;

        private string u4017411Field;

        private string u4017412Field;

        private string u4017420Field;

        private string u4017421Field;

        private string u4017422Field;

        private string u4019000Field;

        private string u4019001Field;

        private string u4019002Field;

        private string u4020000Field;

        private string u4020001Field;

        private string u4020002Field;

        private string u4021000Field;

        private string u4021100Field;

        private string u4021111Field;

        private string u4021112Field;

        private string u4021121Field;

        private string u4021122Field;

        private string u4021131Field;

        private string u4021132Field;

        private string u4021200Field;

        private string u4021211Field;

        private string u4021212Field;

        private string u4021221Field;

        private string u4021222Field;

        private string u4021231Field;

        private string u4021232Field;

        private string u4021300Field;

        private string u4021311Field;

        private string u4021312Field;

        private string u4021321Field;

        private string u4021322Field;

        private string u4021331Field;

        private string u4021332Field;

        private string u4024000Field;

        private string u4024010Field;

        private string u4024011Field;

        private string u4024012Field;

        private string u4024013Field;

        private string u4024020Field;

        private string u4024021Field;

        private string u4024022Field;

        private string u4024023Field;

        private string u4026000Field;

        private string u4026100Field;

        private string u4026102Field;

        private string u4026111Field;

        private string u4026121Field;

        private string u4026200Field;

        private string u4026202Field;

        private string u4026211Field;

        private string u4026221Field;

        private string u4028000Field;

        private string u4029000Field;

        private string u4029001Field;

        private string u4029002Field;

        private string u4030000Field;

        private string u4030001Field;

        private string u4030002Field;

        private string u4031000Field;

        private string u4031001Field;

        private string u4031002Field;

        private string u4032000Field;

        private string u4032001Field;

        private string u4032002Field;

        private string u4034000Field;

        private string u4034010Field;

        private string u4034020Field;

        private string u4035000Field;

        private string u4041000Field;

        private string u4043000Field;

        private string u4044000Field;

        private string u5050000Field;

        private string u5051000Field;

        private string u5052000Field;

        private string u5053000Field;

        private string u5054000Field;

        [XmlElement("U10.00.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1000000
        {
            get
            {
                return this.u1000000Field;
            }
            set
            {
                this.u1000000Field = value;
                this.RaisePropertyChanged("U1000000");
            }
        }

        [XmlElement("U10.01.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1001000
        {
            get
            {
                return this.u1001000Field;
            }
            set
            {
                this.u1001000Field = value;
                this.RaisePropertyChanged("U1001000");
            }
        }

        [XmlElement("U10.01.0.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1001010
        {
            get
            {
                return this.u1001010Field;
            }
            set
            {
                this.u1001010Field = value;
                this.RaisePropertyChanged("U1001010");
            }
        }

        [XmlElement("U10.01.0.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1001020
        {
            get
            {
                return this.u1001020Field;
            }
            set
            {
                this.u1001020Field = value;
                this.RaisePropertyChanged("U1001020");
            }
        }

        [XmlElement("U10.02.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1002000
        {
            get
            {
                return this.u1002000Field;
            }
            set
            {
                this.u1002000Field = value;
                this.RaisePropertyChanged("U1002000");
            }
        }

        [XmlElement("U10.02.1.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1002100
        {
            get
            {
                return this.u1002100Field;
            }
            set
            {
                this.u1002100Field = value;
                this.RaisePropertyChanged("U1002100");
            }
        }

        [XmlElement("U10.02.2.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1002200
        {
            get
            {
                return this.u1002200Field;
            }
            set
            {
                this.u1002200Field = value;
                this.RaisePropertyChanged("U1002200");
            }
        }

        [XmlElement("U10.03.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1003000
        {
            get
            {
                return this.u1003000Field;
            }
            set
            {
                this.u1003000Field = value;
                this.RaisePropertyChanged("U1003000");
            }
        }

        [XmlElement("U10.04.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1004000
        {
            get
            {
                return this.u1004000Field;
            }
            set
            {
                this.u1004000Field = value;
                this.RaisePropertyChanged("U1004000");
            }
        }

        [XmlElement("U10.05.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1005000
        {
            get
            {
                return this.u1005000Field;
            }
            set
            {
                this.u1005000Field = value;
                this.RaisePropertyChanged("U1005000");
            }
        }

        [XmlElement("U10.06.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1006000
        {
            get
            {
                return this.u1006000Field;
            }
            set
            {
                this.u1006000Field = value;
                this.RaisePropertyChanged("U1006000");
            }
        }

        [XmlElement("U10.06.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1006001
        {
            get
            {
                return this.u1006001Field;
            }
            set
            {
                this.u1006001Field = value;
                this.RaisePropertyChanged("U1006001");
            }
        }

        [XmlElement("U10.06.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1006002
        {
            get
            {
                return this.u1006002Field;
            }
            set
            {
                this.u1006002Field = value;
                this.RaisePropertyChanged("U1006002");
            }
        }

        [XmlElement("U10.06.0.0.3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1006003
        {
            get
            {
                return this.u1006003Field;
            }
            set
            {
                this.u1006003Field = value;
                this.RaisePropertyChanged("U1006003");
            }
        }

        [XmlElement("U10.07.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1007000
        {
            get
            {
                return this.u1007000Field;
            }
            set
            {
                this.u1007000Field = value;
                this.RaisePropertyChanged("U1007000");
            }
        }

        [XmlElement("U10.08.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1008000
        {
            get
            {
                return this.u1008000Field;
            }
            set
            {
                this.u1008000Field = value;
                this.RaisePropertyChanged("U1008000");
            }
        }

        [XmlElement("U10.08.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1008001
        {
            get
            {
                return this.u1008001Field;
            }
            set
            {
                this.u1008001Field = value;
                this.RaisePropertyChanged("U1008001");
            }
        }

        [XmlElement("U10.08.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1008002
        {
            get
            {
                return this.u1008002Field;
            }
            set
            {
                this.u1008002Field = value;
                this.RaisePropertyChanged("U1008002");
            }
        }

        [XmlElement("U10.09.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1009000
        {
            get
            {
                return this.u1009000Field;
            }
            set
            {
                this.u1009000Field = value;
                this.RaisePropertyChanged("U1009000");
            }
        }

        [XmlElement("U10.10.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1010000
        {
            get
            {
                return this.u1010000Field;
            }
            set
            {
                this.u1010000Field = value;
                this.RaisePropertyChanged("U1010000");
            }
        }

        [XmlElement("U10.10.0.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1010010
        {
            get
            {
                return this.u1010010Field;
            }
            set
            {
                this.u1010010Field = value;
                this.RaisePropertyChanged("U1010010");
            }
        }

        [XmlElement("U10.10.0.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1010020
        {
            get
            {
                return this.u1010020Field;
            }
            set
            {
                this.u1010020Field = value;
                this.RaisePropertyChanged("U1010020");
            }
        }

        [XmlElement("U10.10.0.3.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U1010030
        {
            get
            {
                return this.u1010030Field;
            }
            set
            {
                this.u1010030Field = value;
                this.RaisePropertyChanged("U1010030");
            }
        }

        [XmlElement("U20.00.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2000000
        {
            get
            {
                return this.u2000000Field;
            }
            set
            {
                this.u2000000Field = value;
                this.RaisePropertyChanged("U2000000");
            }
        }

        [XmlElement("U20.00.0.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2000010
        {
            get
            {
                return this.u2000010Field;
            }
            set
            {
                this.u2000010Field = value;
                this.RaisePropertyChanged("U2000010");
            }
        }

        [XmlElement("U20.00.0.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2000020
        {
            get
            {
                return this.u2000020Field;
            }
            set
            {
                this.u2000020Field = value;
                this.RaisePropertyChanged("U2000020");
            }
        }

        [XmlElement("U20.01.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2001000
        {
            get
            {
                return this.u2001000Field;
            }
            set
            {
                this.u2001000Field = value;
                this.RaisePropertyChanged("U2001000");
            }
        }

        [XmlElement("U20.01.0.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2001010
        {
            get
            {
                return this.u2001010Field;
            }
            set
            {
                this.u2001010Field = value;
                this.RaisePropertyChanged("U2001010");
            }
        }

        [XmlElement("U20.01.0.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2001020
        {
            get
            {
                return this.u2001020Field;
            }
            set
            {
                this.u2001020Field = value;
                this.RaisePropertyChanged("U2001020");
            }
        }

        [XmlElement("U20.01.0.3.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2001030
        {
            get
            {
                return this.u2001030Field;
            }
            set
            {
                this.u2001030Field = value;
                this.RaisePropertyChanged("U2001030");
            }
        }

        [XmlElement("U20.01.0.4.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2001040
        {
            get
            {
                return this.u2001040Field;
            }
            set
            {
                this.u2001040Field = value;
                this.RaisePropertyChanged("U2001040");
            }
        }

        [XmlElement("U20.02.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2002000
        {
            get
            {
                return this.u2002000Field;
            }
            set
            {
                this.u2002000Field = value;
                this.RaisePropertyChanged("U2002000");
            }
        }

        [XmlElement("U20.02.1.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2002100
        {
            get
            {
                return this.u2002100Field;
            }
            set
            {
                this.u2002100Field = value;
                this.RaisePropertyChanged("U2002100");
            }
        }

        [XmlElement("U20.02.1.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2002110
        {
            get
            {
                return this.u2002110Field;
            }
            set
            {
                this.u2002110Field = value;
                this.RaisePropertyChanged("U2002110");
            }
        }

        [XmlElement("U20.02.1.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2002120
        {
            get
            {
                return this.u2002120Field;
            }
            set
            {
                this.u2002120Field = value;
                this.RaisePropertyChanged("U2002120");
            }
        }

        [XmlElement("U20.02.2.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2002200
        {
            get
            {
                return this.u2002200Field;
            }
            set
            {
                this.u2002200Field = value;
                this.RaisePropertyChanged("U2002200");
            }
        }

        [XmlElement("U20.02.2.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2002210
        {
            get
            {
                return this.u2002210Field;
            }
            set
            {
                this.u2002210Field = value;
                this.RaisePropertyChanged("U2002210");
            }
        }

        [XmlElement("U20.02.2.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2002220
        {
            get
            {
                return this.u2002220Field;
            }
            set
            {
                this.u2002220Field = value;
                this.RaisePropertyChanged("U2002220");
            }
        }

        [XmlElement("U20.03.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2003000
        {
            get
            {
                return this.u2003000Field;
            }
            set
            {
                this.u2003000Field = value;
                this.RaisePropertyChanged("U2003000");
            }
        }

        [XmlElement("U20.05.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2005000
        {
            get
            {
                return this.u2005000Field;
            }
            set
            {
                this.u2005000Field = value;
                this.RaisePropertyChanged("U2005000");
            }
        }

        [XmlElement("U20.06.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2006000
        {
            get
            {
                return this.u2006000Field;
            }
            set
            {
                this.u2006000Field = value;
                this.RaisePropertyChanged("U2006000");
            }
        }

        [XmlElement("U20.06.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2006001
        {
            get
            {
                return this.u2006001Field;
            }
            set
            {
                this.u2006001Field = value;
                this.RaisePropertyChanged("U2006001");
            }
        }

        [XmlElement("U20.06.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2006002
        {
            get
            {
                return this.u2006002Field;
            }
            set
            {
                this.u2006002Field = value;
                this.RaisePropertyChanged("U2006002");
            }
        }

        [XmlElement("U20.06.0.0.3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2006003
        {
            get
            {
                return this.u2006003Field;
            }
            set
            {
                this.u2006003Field = value;
                this.RaisePropertyChanged("U2006003");
            }
        }

        [XmlElement("U20.07.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2007000
        {
            get
            {
                return this.u2007000Field;
            }
            set
            {
                this.u2007000Field = value;
                this.RaisePropertyChanged("U2007000");
            }
        }

        [XmlElement("U20.08.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2008000
        {
            get
            {
                return this.u2008000Field;
            }
            set
            {
                this.u2008000Field = value;
                this.RaisePropertyChanged("U2008000");
            }
        }

        [XmlElement("U20.08.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2008001
        {
            get
            {
                return this.u2008001Field;
            }
            set
            {
                this.u2008001Field = value;
                this.RaisePropertyChanged("U2008001");
            }
        }

        [XmlElement("U20.08.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2008002
        {
            get
            {
                return this.u2008002Field;
            }
            set
            {
                this.u2008002Field = value;
                this.RaisePropertyChanged("U2008002");
            }
        }

        [XmlElement("U20.09.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2009000
        {
            get
            {
                return this.u2009000Field;
            }
            set
            {
                this.u2009000Field = value;
                this.RaisePropertyChanged("U2009000");
            }
        }

        [XmlElement("U20.10.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2010000
        {
            get
            {
                return this.u2010000Field;
            }
            set
            {
                this.u2010000Field = value;
                this.RaisePropertyChanged("U2010000");
            }
        }

        [XmlElement("U20.10.0.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2010010
        {
            get
            {
                return this.u2010010Field;
            }
            set
            {
                this.u2010010Field = value;
                this.RaisePropertyChanged("U2010010");
            }
        }

        [XmlElement("U20.10.0.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2010020
        {
            get
            {
                return this.u2010020Field;
            }
            set
            {
                this.u2010020Field = value;
                this.RaisePropertyChanged("U2010020");
            }
        }

        [XmlElement("U20.10.0.3.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2010030
        {
            get
            {
                return this.u2010030Field;
            }
            set
            {
                this.u2010030Field = value;
                this.RaisePropertyChanged("U2010030");
            }
        }

        [XmlElement("U20.11.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U2011000
        {
            get
            {
                return this.u2011000Field;
            }
            set
            {
                this.u2011000Field = value;
                this.RaisePropertyChanged("U2011000");
            }
        }

        [XmlElement("U30.26.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3026000
        {
            get
            {
                return this.u3026000Field;
            }
            set
            {
                this.u3026000Field = value;
                this.RaisePropertyChanged("U3026000");
            }
        }

        [XmlElement("U30.26.1.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3026100
        {
            get
            {
                return this.u3026100Field;
            }
            set
            {
                this.u3026100Field = value;
                this.RaisePropertyChanged("U3026100");
            }
        }

        [XmlElement("U30.26.1.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3026102
        {
            get
            {
                return this.u3026102Field;
            }
            set
            {
                this.u3026102Field = value;
                this.RaisePropertyChanged("U3026102");
            }
        }

        [XmlElement("U30.26.1.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3026111
        {
            get
            {
                return this.u3026111Field;
            }
            set
            {
                this.u3026111Field = value;
                this.RaisePropertyChanged("U3026111");
            }
        }

        [XmlElement("U30.26.1.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3026121
        {
            get
            {
                return this.u3026121Field;
            }
            set
            {
                this.u3026121Field = value;
                this.RaisePropertyChanged("U3026121");
            }
        }

        [XmlElement("U30.26.2.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3026200
        {
            get
            {
                return this.u3026200Field;
            }
            set
            {
                this.u3026200Field = value;
                this.RaisePropertyChanged("U3026200");
            }
        }

        [XmlElement("U30.26.2.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3026202
        {
            get
            {
                return this.u3026202Field;
            }
            set
            {
                this.u3026202Field = value;
                this.RaisePropertyChanged("U3026202");
            }
        }

        [XmlElement("U30.26.2.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3026211
        {
            get
            {
                return this.u3026211Field;
            }
            set
            {
                this.u3026211Field = value;
                this.RaisePropertyChanged("U3026211");
            }
        }

        [XmlElement("U30.26.2.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3026221
        {
            get
            {
                return this.u3026221Field;
            }
            set
            {
                this.u3026221Field = value;
                this.RaisePropertyChanged("U3026221");
            }
        }

        [XmlElement("U30.29.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3029000
        {
            get
            {
                return this.u3029000Field;
            }
            set
            {
                this.u3029000Field = value;
                this.RaisePropertyChanged("U3029000");
            }
        }

        [XmlElement("U30.29.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3029001
        {
            get
            {
                return this.u3029001Field;
            }
            set
            {
                this.u3029001Field = value;
                this.RaisePropertyChanged("U3029001");
            }
        }

        [XmlElement("U30.29.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3029002
        {
            get
            {
                return this.u3029002Field;
            }
            set
            {
                this.u3029002Field = value;
                this.RaisePropertyChanged("U3029002");
            }
        }

        [XmlElement("U30.30.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3030000
        {
            get
            {
                return this.u3030000Field;
            }
            set
            {
                this.u3030000Field = value;
                this.RaisePropertyChanged("U3030000");
            }
        }

        [XmlElement("U30.30.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3030001
        {
            get
            {
                return this.u3030001Field;
            }
            set
            {
                this.u3030001Field = value;
                this.RaisePropertyChanged("U3030001");
            }
        }

        [XmlElement("U30.30.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3030002
        {
            get
            {
                return this.u3030002Field;
            }
            set
            {
                this.u3030002Field = value;
                this.RaisePropertyChanged("U3030002");
            }
        }

        [XmlElement("U30.31.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3031000
        {
            get
            {
                return this.u3031000Field;
            }
            set
            {
                this.u3031000Field = value;
                this.RaisePropertyChanged("U3031000");
            }
        }

        [XmlElement("U30.31.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3031001
        {
            get
            {
                return this.u3031001Field;
            }
            set
            {
                this.u3031001Field = value;
                this.RaisePropertyChanged("U3031001");
            }
        }

        [XmlElement("U30.31.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3031002
        {
            get
            {
                return this.u3031002Field;
            }
            set
            {
                this.u3031002Field = value;
                this.RaisePropertyChanged("U3031002");
            }
        }

        [XmlElement("U30.32.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3032000
        {
            get
            {
                return this.u3032000Field;
            }
            set
            {
                this.u3032000Field = value;
                this.RaisePropertyChanged("U3032000");
            }
        }

        [XmlElement("U30.32.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3032001
        {
            get
            {
                return this.u3032001Field;
            }
            set
            {
                this.u3032001Field = value;
                this.RaisePropertyChanged("U3032001");
            }
        }

        [XmlElement("U30.32.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3032002
        {
            get
            {
                return this.u3032002Field;
            }
            set
            {
                this.u3032002Field = value;
                this.RaisePropertyChanged("U3032002");
            }
        }

        [XmlElement("U30.33.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U3033000
        {
            get
            {
                return this.u3033000Field;
            }
            set
            {
                this.u3033000Field = value;
                this.RaisePropertyChanged("U3033000");
            }
        }

        [XmlElement("U40.12.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4012000
        {
            get
            {
                return this.u4012000Field;
            }
            set
            {
                this.u4012000Field = value;
                this.RaisePropertyChanged("U4012000");
            }
        }

        [XmlElement("U40.13.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4013000
        {
            get
            {
                return this.u4013000Field;
            }
            set
            {
                this.u4013000Field = value;
                this.RaisePropertyChanged("U4013000");
            }
        }

        [XmlElement("U40.13.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4013001
        {
            get
            {
                return this.u4013001Field;
            }
            set
            {
                this.u4013001Field = value;
                this.RaisePropertyChanged("U4013001");
            }
        }

        [XmlElement("U40.13.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4013002
        {
            get
            {
                return this.u4013002Field;
            }
            set
            {
                this.u4013002Field = value;
                this.RaisePropertyChanged("U4013002");
            }
        }

        [XmlElement("U40.13.0.0.3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4013003
        {
            get
            {
                return this.u4013003Field;
            }
            set
            {
                this.u4013003Field = value;
                this.RaisePropertyChanged("U4013003");
            }
        }

        [XmlElement("U40.14.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4014000
        {
            get
            {
                return this.u4014000Field;
            }
            set
            {
                this.u4014000Field = value;
                this.RaisePropertyChanged("U4014000");
            }
        }

        [XmlElement("U40.15.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015000
        {
            get
            {
                return this.u4015000Field;
            }
            set
            {
                this.u4015000Field = value;
                this.RaisePropertyChanged("U4015000");
            }
        }

        [XmlElement("U40.15.1.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015100
        {
            get
            {
                return this.u4015100Field;
            }
            set
            {
                this.u4015100Field = value;
                this.RaisePropertyChanged("U4015100");
            }
        }

        [XmlElement("U40.15.1.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015110
        {
            get
            {
                return this.u4015110Field;
            }
            set
            {
                this.u4015110Field = value;
                this.RaisePropertyChanged("U4015110");
            }
        }

        [XmlElement("U40.15.1.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015111
        {
            get
            {
                return this.u4015111Field;
            }
            set
            {
                this.u4015111Field = value;
                this.RaisePropertyChanged("U4015111");
            }
        }

        [XmlElement("U40.15.1.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015112
        {
            get
            {
                return this.u4015112Field;
            }
            set
            {
                this.u4015112Field = value;
                this.RaisePropertyChanged("U4015112");
            }
        }

        [XmlElement("U40.15.1.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015120
        {
            get
            {
                return this.u4015120Field;
            }
            set
            {
                this.u4015120Field = value;
                this.RaisePropertyChanged("U4015120");
            }
        }

        [XmlElement("U40.15.1.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015121
        {
            get
            {
                return this.u4015121Field;
            }
            set
            {
                this.u4015121Field = value;
                this.RaisePropertyChanged("U4015121");
            }
        }

        [XmlElement("U40.15.1.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015122
        {
            get
            {
                return this.u4015122Field;
            }
            set
            {
                this.u4015122Field = value;
                this.RaisePropertyChanged("U4015122");
            }
        }

        [XmlElement("U40.15.2.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015200
        {
            get
            {
                return this.u4015200Field;
            }
            set
            {
                this.u4015200Field = value;
                this.RaisePropertyChanged("U4015200");
            }
        }

        [XmlElement("U40.15.2.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015210
        {
            get
            {
                return this.u4015210Field;
            }
            set
            {
                this.u4015210Field = value;
                this.RaisePropertyChanged("U4015210");
            }
        }

        [XmlElement("U40.15.2.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015211
        {
            get
            {
                return this.u4015211Field;
            }
            set
            {
                this.u4015211Field = value;
                this.RaisePropertyChanged("U4015211");
            }
        }

        [XmlElement("U40.15.2.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015212
        {
            get
            {
                return this.u4015212Field;
            }
            set
            {
                this.u4015212Field = value;
                this.RaisePropertyChanged("U4015212");
            }
        }

        [XmlElement("U40.15.2.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015220
        {
            get
            {
                return this.u4015220Field;
            }
            set
            {
                this.u4015220Field = value;
                this.RaisePropertyChanged("U4015220");
            }
        }

        [XmlElement("U40.15.2.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015221
        {
            get
            {
                return this.u4015221Field;
            }
            set
            {
                this.u4015221Field = value;
                this.RaisePropertyChanged("U4015221");
            }
        }

        [XmlElement("U40.15.2.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015222
        {
            get
            {
                return this.u4015222Field;
            }
            set
            {
                this.u4015222Field = value;
                this.RaisePropertyChanged("U4015222");
            }
        }

        [XmlElement("U40.15.3.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015300
        {
            get
            {
                return this.u4015300Field;
            }
            set
            {
                this.u4015300Field = value;
                this.RaisePropertyChanged("U4015300");
            }
        }

        [XmlElement("U40.15.3.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015310
        {
            get
            {
                return this.u4015310Field;
            }
            set
            {
                this.u4015310Field = value;
                this.RaisePropertyChanged("U4015310");
            }
        }

        [XmlElement("U40.15.3.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015311
        {
            get
            {
                return this.u4015311Field;
            }
            set
            {
                this.u4015311Field = value;
                this.RaisePropertyChanged("U4015311");
            }
        }

        [XmlElement("U40.15.3.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015312
        {
            get
            {
                return this.u4015312Field;
            }
            set
            {
                this.u4015312Field = value;
                this.RaisePropertyChanged("U4015312");
            }
        }

        [XmlElement("U40.15.3.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015320
        {
            get
            {
                return this.u4015320Field;
            }
            set
            {
                this.u4015320Field = value;
                this.RaisePropertyChanged("U4015320");
            }
        }

        [XmlElement("U40.15.3.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015321
        {
            get
            {
                return this.u4015321Field;
            }
            set
            {
                this.u4015321Field = value;
                this.RaisePropertyChanged("U4015321");
            }
        }

        [XmlElement("U40.15.3.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015322
        {
            get
            {
                return this.u4015322Field;
            }
            set
            {
                this.u4015322Field = value;
                this.RaisePropertyChanged("U4015322");
            }
        }

        [XmlElement("U40.15.4.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015400
        {
            get
            {
                return this.u4015400Field;
            }
            set
            {
                this.u4015400Field = value;
                this.RaisePropertyChanged("U4015400");
            }
        }

        [XmlElement("U40.15.4.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015410
        {
            get
            {
                return this.u4015410Field;
            }
            set
            {
                this.u4015410Field = value;
                this.RaisePropertyChanged("U4015410");
            }
        }

        [XmlElement("U40.15.4.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015411
        {
            get
            {
                return this.u4015411Field;
            }
            set
            {
                this.u4015411Field = value;
                this.RaisePropertyChanged("U4015411");
            }
        }

        [XmlElement("U40.15.4.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015412
        {
            get
            {
                return this.u4015412Field;
            }
            set
            {
                this.u4015412Field = value;
                this.RaisePropertyChanged("U4015412");
            }
        }

        [XmlElement("U40.15.4.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015420
        {
            get
            {
                return this.u4015420Field;
            }
            set
            {
                this.u4015420Field = value;
                this.RaisePropertyChanged("U4015420");
            }
        }

        [XmlElement("U40.15.4.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015421
        {
            get
            {
                return this.u4015421Field;
            }
            set
            {
                this.u4015421Field = value;
                this.RaisePropertyChanged("U4015421");
            }
        }

        [XmlElement("U40.15.4.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4015422
        {
            get
            {
                return this.u4015422Field;
            }
            set
            {
                this.u4015422Field = value;
                this.RaisePropertyChanged("U4015422");
            }
        }

        [XmlElement("U40.16.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4016000
        {
            get
            {
                return this.u4016000Field;
            }
            set
            {
                this.u4016000Field = value;
                this.RaisePropertyChanged("U4016000");
            }
        }

        [XmlElement("U40.17.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017000
        {
            get
            {
                return this.u4017000Field;
            }
            set
            {
                this.u4017000Field = value;
                this.RaisePropertyChanged("U4017000");
            }
        }

        [XmlElement("U40.17.1.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017100
        {
            get
            {
                return this.u4017100Field;
            }
            set
            {
                this.u4017100Field = value;
                this.RaisePropertyChanged("U4017100");
            }
        }

        [XmlElement("U40.17.1.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017110
        {
            get
            {
                return this.u4017110Field;
            }
            set
            {
                this.u4017110Field = value;
                this.RaisePropertyChanged("U4017110");
            }
        }

        [XmlElement("U40.17.1.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017111
        {
            get
            {
                return this.u4017111Field;
            }
            set
            {
                this.u4017111Field = value;
                this.RaisePropertyChanged("U4017111");
            }
        }

        [XmlElement("U40.17.1.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017112
        {
            get
            {
                return this.u4017112Field;
            }
            set
            {
                this.u4017112Field = value;
                this.RaisePropertyChanged("U4017112");
            }
        }

        [XmlElement("U40.17.1.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017120
        {
            get
            {
                return this.u4017120Field;
            }
            set
            {
                this.u4017120Field = value;
                this.RaisePropertyChanged("U4017120");
            }
        }

        [XmlElement("U40.17.1.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017121
        {
            get
            {
                return this.u4017121Field;
            }
            set
            {
                this.u4017121Field = value;
                this.RaisePropertyChanged("U4017121");
            }
        }

        [XmlElement("U40.17.1.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017122
        {
            get
            {
                return this.u4017122Field;
            }
            set
            {
                this.u4017122Field = value;
                this.RaisePropertyChanged("U4017122");
            }
        }

        [XmlElement("U40.17.2.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017200
        {
            get
            {
                return this.u4017200Field;
            }
            set
            {
                this.u4017200Field = value;
                this.RaisePropertyChanged("U4017200");
            }
        }

        [XmlElement("U40.17.2.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017210
        {
            get
            {
                return this.u4017210Field;
            }
            set
            {
                this.u4017210Field = value;
                this.RaisePropertyChanged("U4017210");
            }
        }

        [XmlElement("U40.17.2.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017211
        {
            get
            {
                return this.u4017211Field;
            }
            set
            {
                this.u4017211Field = value;
                this.RaisePropertyChanged("U4017211");
            }
        }

        [XmlElement("U40.17.2.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017212
        {
            get
            {
                return this.u4017212Field;
            }
            set
            {
                this.u4017212Field = value;
                this.RaisePropertyChanged("U4017212");
            }
        }

        [XmlElement("U40.17.2.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017220
        {
            get
            {
                return this.u4017220Field;
            }
            set
            {
                this.u4017220Field = value;
                this.RaisePropertyChanged("U4017220");
            }
        }

        [XmlElement("U40.17.2.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017221
        {
            get
            {
                return this.u4017221Field;
            }
            set
            {
                this.u4017221Field = value;
                this.RaisePropertyChanged("U4017221");
            }
        }

        [XmlElement("U40.17.2.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017222
        {
            get
            {
                return this.u4017222Field;
            }
            set
            {
                this.u4017222Field = value;
                this.RaisePropertyChanged("U4017222");
            }
        }

        [XmlElement("U40.17.3.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017300
        {
            get
            {
                return this.u4017300Field;
            }
            set
            {
                this.u4017300Field = value;
                this.RaisePropertyChanged("U4017300");
            }
        }

        [XmlElement("U40.17.3.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017310
        {
            get
            {
                return this.u4017310Field;
            }
            set
            {
                this.u4017310Field = value;
                this.RaisePropertyChanged("U4017310");
            }
        }

        [XmlElement("U40.17.3.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017311
        {
            get
            {
                return this.u4017311Field;
            }
            set
            {
                this.u4017311Field = value;
                this.RaisePropertyChanged("U4017311");
            }
        }

        [XmlElement("U40.17.3.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017312
        {
            get
            {
                return this.u4017312Field;
            }
            set
            {
                this.u4017312Field = value;
                this.RaisePropertyChanged("U4017312");
            }
        }

        [XmlElement("U40.17.3.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017320
        {
            get
            {
                return this.u4017320Field;
            }
            set
            {
                this.u4017320Field = value;
                this.RaisePropertyChanged("U4017320");
            }
        }

        [XmlElement("U40.17.3.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017321
        {
            get
            {
                return this.u4017321Field;
            }
            set
            {
                this.u4017321Field = value;
                this.RaisePropertyChanged("U4017321");
            }
        }

        [XmlElement("U40.17.3.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017322
        {
            get
            {
                return this.u4017322Field;
            }
            set
            {
                this.u4017322Field = value;
                this.RaisePropertyChanged("U4017322");
            }
        }

        [XmlElement("U40.17.4.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017400
        {
            get
            {
                return this.u4017400Field;
            }
            set
            {
                this.u4017400Field = value;
                this.RaisePropertyChanged("U4017400");
            }
        }

        [XmlElement("U40.17.4.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017410
        {
            get
            {
                return this.u4017410Field;
            }
            set
            {
                this.u4017410Field = value;
                this.RaisePropertyChanged("U4017410");
            }
        }

        [XmlElement("U40.17.4.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017411
        {
            get
            {
                return this.u4017411Field;
            }
            set
            {
                this.u4017411Field = value;
                this.RaisePropertyChanged("U4017411");
            }
        }

        [XmlElement("U40.17.4.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017412
        {
            get
            {
                return this.u4017412Field;
            }
            set
            {
                this.u4017412Field = value;
                this.RaisePropertyChanged("U4017412");
            }
        }

        [XmlElement("U40.17.4.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017420
        {
            get
            {
                return this.u4017420Field;
            }
            set
            {
                this.u4017420Field = value;
                this.RaisePropertyChanged("U4017420");
            }
        }

        [XmlElement("U40.17.4.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017421
        {
            get
            {
                return this.u4017421Field;
            }
            set
            {
                this.u4017421Field = value;
                this.RaisePropertyChanged("U4017421");
            }
        }

        [XmlElement("U40.17.4.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4017422
        {
            get
            {
                return this.u4017422Field;
            }
            set
            {
                this.u4017422Field = value;
                this.RaisePropertyChanged("U4017422");
            }
        }

        [XmlElement("U40.19.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4019000
        {
            get
            {
                return this.u4019000Field;
            }
            set
            {
                this.u4019000Field = value;
                this.RaisePropertyChanged("U4019000");
            }
        }

        [XmlElement("U40.19.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4019001
        {
            get
            {
                return this.u4019001Field;
            }
            set
            {
                this.u4019001Field = value;
                this.RaisePropertyChanged("U4019001");
            }
        }

        [XmlElement("U40.19.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4019002
        {
            get
            {
                return this.u4019002Field;
            }
            set
            {
                this.u4019002Field = value;
                this.RaisePropertyChanged("U4019002");
            }
        }

        [XmlElement("U40.20.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4020000
        {
            get
            {
                return this.u4020000Field;
            }
            set
            {
                this.u4020000Field = value;
                this.RaisePropertyChanged("U4020000");
            }
        }

        [XmlElement("U40.20.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4020001
        {
            get
            {
                return this.u4020001Field;
            }
            set
            {
                this.u4020001Field = value;
                this.RaisePropertyChanged("U4020001");
            }
        }

        [XmlElement("U40.20.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4020002
        {
            get
            {
                return this.u4020002Field;
            }
            set
            {
                this.u4020002Field = value;
                this.RaisePropertyChanged("U4020002");
            }
        }

        [XmlElement("U40.21.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021000
        {
            get
            {
                return this.u4021000Field;
            }
            set
            {
                this.u4021000Field = value;
                this.RaisePropertyChanged("U4021000");
            }
        }

        [XmlElement("U40.21.1.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021100
        {
            get
            {
                return this.u4021100Field;
            }
            set
            {
                this.u4021100Field = value;
                this.RaisePropertyChanged("U4021100");
            }
        }

        [XmlElement("U40.21.1.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021111
        {
            get
            {
                return this.u4021111Field;
            }
            set
            {
                this.u4021111Field = value;
                this.RaisePropertyChanged("U4021111");
            }
        }

        [XmlElement("U40.21.1.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021112
        {
            get
            {
                return this.u4021112Field;
            }
            set
            {
                this.u4021112Field = value;
                this.RaisePropertyChanged("U4021112");
            }
        }

        [XmlElement("U40.21.1.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021121
        {
            get
            {
                return this.u4021121Field;
            }
            set
            {
                this.u4021121Field = value;
                this.RaisePropertyChanged("U4021121");
            }
        }

        [XmlElement("U40.21.1.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021122
        {
            get
            {
                return this.u4021122Field;
            }
            set
            {
                this.u4021122Field = value;
                this.RaisePropertyChanged("U4021122");
            }
        }

        [XmlElement("U40.21.1.3.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021131
        {
            get
            {
                return this.u4021131Field;
            }
            set
            {
                this.u4021131Field = value;
                this.RaisePropertyChanged("U4021131");
            }
        }

        [XmlElement("U40.21.1.3.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021132
        {
            get
            {
                return this.u4021132Field;
            }
            set
            {
                this.u4021132Field = value;
                this.RaisePropertyChanged("U4021132");
            }
        }

        [XmlElement("U40.21.2.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021200
        {
            get
            {
                return this.u4021200Field;
            }
            set
            {
                this.u4021200Field = value;
                this.RaisePropertyChanged("U4021200");
            }
        }

        [XmlElement("U40.21.2.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021211
        {
            get
            {
                return this.u4021211Field;
            }
            set
            {
                this.u4021211Field = value;
                this.RaisePropertyChanged("U4021211");
            }
        }

        [XmlElement("U40.21.2.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021212
        {
            get
            {
                return this.u4021212Field;
            }
            set
            {
                this.u4021212Field = value;
                this.RaisePropertyChanged("U4021212");
            }
        }

        [XmlElement("U40.21.2.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021221
        {
            get
            {
                return this.u4021221Field;
            }
            set
            {
                this.u4021221Field = value;
                this.RaisePropertyChanged("U4021221");
            }
        }

        [XmlElement("U40.21.2.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021222
        {
            get
            {
                return this.u4021222Field;
            }
            set
            {
                this.u4021222Field = value;
                this.RaisePropertyChanged("U4021222");
            }
        }

        [XmlElement("U40.21.2.3.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021231
        {
            get
            {
                return this.u4021231Field;
            }
            set
            {
                this.u4021231Field = value;
                this.RaisePropertyChanged("U4021231");
            }
        }

        [XmlElement("U40.21.2.3.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021232
        {
            get
            {
                return this.u4021232Field;
            }
            set
            {
                this.u4021232Field = value;
                this.RaisePropertyChanged("U4021232");
            }
        }

        [XmlElement("U40.21.3.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021300
        {
            get
            {
                return this.u4021300Field;
            }
            set
            {
                this.u4021300Field = value;
                this.RaisePropertyChanged("U4021300");
            }
        }

        [XmlElement("U40.21.3.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021311
        {
            get
            {
                return this.u4021311Field;
            }
            set
            {
                this.u4021311Field = value;
                this.RaisePropertyChanged("U4021311");
            }
        }

        [XmlElement("U40.21.3.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021312
        {
            get
            {
                return this.u4021312Field;
            }
            set
            {
                this.u4021312Field = value;
                this.RaisePropertyChanged("U4021312");
            }
        }

        [XmlElement("U40.21.3.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021321
        {
            get
            {
                return this.u4021321Field;
            }
            set
            {
                this.u4021321Field = value;
                this.RaisePropertyChanged("U4021321");
            }
        }

        [XmlElement("U40.21.3.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021322
        {
            get
            {
                return this.u4021322Field;
            }
            set
            {
                this.u4021322Field = value;
                this.RaisePropertyChanged("U4021322");
            }
        }

        [XmlElement("U40.21.3.3.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021331
        {
            get
            {
                return this.u4021331Field;
            }
            set
            {
                this.u4021331Field = value;
                this.RaisePropertyChanged("U4021331");
            }
        }

        [XmlElement("U40.21.3.3.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4021332
        {
            get
            {
                return this.u4021332Field;
            }
            set
            {
                this.u4021332Field = value;
                this.RaisePropertyChanged("U4021332");
            }
        }

        [XmlElement("U40.24.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4024000
        {
            get
            {
                return this.u4024000Field;
            }
            set
            {
                this.u4024000Field = value;
                this.RaisePropertyChanged("U4024000");
            }
        }

        [XmlElement("U40.24.0.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4024010
        {
            get
            {
                return this.u4024010Field;
            }
            set
            {
                this.u4024010Field = value;
                this.RaisePropertyChanged("U4024010");
            }
        }

        [XmlElement("U40.24.0.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4024011
        {
            get
            {
                return this.u4024011Field;
            }
            set
            {
                this.u4024011Field = value;
                this.RaisePropertyChanged("U4024011");
            }
        }

        [XmlElement("U40.24.0.1.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4024012
        {
            get
            {
                return this.u4024012Field;
            }
            set
            {
                this.u4024012Field = value;
                this.RaisePropertyChanged("U4024012");
            }
        }

        [XmlElement("U40.24.0.1.3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4024013
        {
            get
            {
                return this.u4024013Field;
            }
            set
            {
                this.u4024013Field = value;
                this.RaisePropertyChanged("U4024013");
            }
        }

        [XmlElement("U40.24.0.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4024020
        {
            get
            {
                return this.u4024020Field;
            }
            set
            {
                this.u4024020Field = value;
                this.RaisePropertyChanged("U4024020");
            }
        }

        [XmlElement("U40.24.0.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4024021
        {
            get
            {
                return this.u4024021Field;
            }
            set
            {
                this.u4024021Field = value;
                this.RaisePropertyChanged("U4024021");
            }
        }

        [XmlElement("U40.24.0.2.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4024022
        {
            get
            {
                return this.u4024022Field;
            }
            set
            {
                this.u4024022Field = value;
                this.RaisePropertyChanged("U4024022");
            }
        }

        [XmlElement("U40.24.0.2.3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4024023
        {
            get
            {
                return this.u4024023Field;
            }
            set
            {
                this.u4024023Field = value;
                this.RaisePropertyChanged("U4024023");
            }
        }

        [XmlElement("U40.26.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4026000
        {
            get
            {
                return this.u4026000Field;
            }
            set
            {
                this.u4026000Field = value;
                this.RaisePropertyChanged("U4026000");
            }
        }

        [XmlElement("U40.26.1.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4026100
        {
            get
            {
                return this.u4026100Field;
            }
            set
            {
                this.u4026100Field = value;
                this.RaisePropertyChanged("U4026100");
            }
        }

        [XmlElement("U40.26.1.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4026102
        {
            get
            {
                return this.u4026102Field;
            }
            set
            {
                this.u4026102Field = value;
                this.RaisePropertyChanged("U4026102");
            }
        }

        [XmlElement("U40.26.1.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4026111
        {
            get
            {
                return this.u4026111Field;
            }
            set
            {
                this.u4026111Field = value;
                this.RaisePropertyChanged("U4026111");
            }
        }

        [XmlElement("U40.26.1.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4026121
        {
            get
            {
                return this.u4026121Field;
            }
            set
            {
                this.u4026121Field = value;
                this.RaisePropertyChanged("U4026121");
            }
        }

        [XmlElement("U40.26.2.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4026200
        {
            get
            {
                return this.u4026200Field;
            }
            set
            {
                this.u4026200Field = value;
                this.RaisePropertyChanged("U4026200");
            }
        }

        [XmlElement("U40.26.2.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4026202
        {
            get
            {
                return this.u4026202Field;
            }
            set
            {
                this.u4026202Field = value;
                this.RaisePropertyChanged("U4026202");
            }
        }

        [XmlElement("U40.26.2.1.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4026211
        {
            get
            {
                return this.u4026211Field;
            }
            set
            {
                this.u4026211Field = value;
                this.RaisePropertyChanged("U4026211");
            }
        }

        [XmlElement("U40.26.2.2.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4026221
        {
            get
            {
                return this.u4026221Field;
            }
            set
            {
                this.u4026221Field = value;
                this.RaisePropertyChanged("U4026221");
            }
        }

        [XmlElement("U40.28.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4028000
        {
            get
            {
                return this.u4028000Field;
            }
            set
            {
                this.u4028000Field = value;
                this.RaisePropertyChanged("U4028000");
            }
        }

        [XmlElement("U40.29.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4029000
        {
            get
            {
                return this.u4029000Field;
            }
            set
            {
                this.u4029000Field = value;
                this.RaisePropertyChanged("U4029000");
            }
        }

        [XmlElement("U40.29.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4029001
        {
            get
            {
                return this.u4029001Field;
            }
            set
            {
                this.u4029001Field = value;
                this.RaisePropertyChanged("U4029001");
            }
        }

        [XmlElement("U40.29.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4029002
        {
            get
            {
                return this.u4029002Field;
            }
            set
            {
                this.u4029002Field = value;
                this.RaisePropertyChanged("U4029002");
            }
        }

        [XmlElement("U40.30.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4030000
        {
            get
            {
                return this.u4030000Field;
            }
            set
            {
                this.u4030000Field = value;
                this.RaisePropertyChanged("U4030000");
            }
        }

        [XmlElement("U40.30.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4030001
        {
            get
            {
                return this.u4030001Field;
            }
            set
            {
                this.u4030001Field = value;
                this.RaisePropertyChanged("U4030001");
            }
        }

        [XmlElement("U40.30.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4030002
        {
            get
            {
                return this.u4030002Field;
            }
            set
            {
                this.u4030002Field = value;
                this.RaisePropertyChanged("U4030002");
            }
        }

        [XmlElement("U40.31.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4031000
        {
            get
            {
                return this.u4031000Field;
            }
            set
            {
                this.u4031000Field = value;
                this.RaisePropertyChanged("U4031000");
            }
        }

        [XmlElement("U40.31.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4031001
        {
            get
            {
                return this.u4031001Field;
            }
            set
            {
                this.u4031001Field = value;
                this.RaisePropertyChanged("U4031001");
            }
        }

        [XmlElement("U40.31.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4031002
        {
            get
            {
                return this.u4031002Field;
            }
            set
            {
                this.u4031002Field = value;
                this.RaisePropertyChanged("U4031002");
            }
        }

        [XmlElement("U40.32.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4032000
        {
            get
            {
                return this.u4032000Field;
            }
            set
            {
                this.u4032000Field = value;
                this.RaisePropertyChanged("U4032000");
            }
        }

        [XmlElement("U40.32.0.0.1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4032001
        {
            get
            {
                return this.u4032001Field;
            }
            set
            {
                this.u4032001Field = value;
                this.RaisePropertyChanged("U4032001");
            }
        }

        [XmlElement("U40.32.0.0.2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4032002
        {
            get
            {
                return this.u4032002Field;
            }
            set
            {
                this.u4032002Field = value;
                this.RaisePropertyChanged("U4032002");
            }
        }

        [XmlElement("U40.34.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4034000
        {
            get
            {
                return this.u4034000Field;
            }
            set
            {
                this.u4034000Field = value;
                this.RaisePropertyChanged("U4034000");
            }
        }

        [XmlElement("U40.34.0.1.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4034010
        {
            get
            {
                return this.u4034010Field;
            }
            set
            {
                this.u4034010Field = value;
                this.RaisePropertyChanged("U4034010");
            }
        }

        [XmlElement("U40.34.0.2.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4034020
        {
            get
            {
                return this.u4034020Field;
            }
            set
            {
                this.u4034020Field = value;
                this.RaisePropertyChanged("U4034020");
            }
        }

        [XmlElement("U40.35.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4035000
        {
            get
            {
                return this.u4035000Field;
            }
            set
            {
                this.u4035000Field = value;
                this.RaisePropertyChanged("U4035000");
            }
        }

        [XmlElement("U40.41.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4041000
        {
            get
            {
                return this.u4041000Field;
            }
            set
            {
                this.u4041000Field = value;
                this.RaisePropertyChanged("U4041000");
            }
        }

        [XmlElement("U40.43.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4043000
        {
            get
            {
                return this.u4043000Field;
            }
            set
            {
                this.u4043000Field = value;
                this.RaisePropertyChanged("U4043000");
            }
        }

        [XmlElement("U40.44.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U4044000
        {
            get
            {
                return this.u4044000Field;
            }
            set
            {
                this.u4044000Field = value;
                this.RaisePropertyChanged("U4044000");
            }
        }

        [XmlElement("U50.50.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U5050000
        {
            get
            {
                return this.u5050000Field;
            }
            set
            {
                this.u5050000Field = value;
                this.RaisePropertyChanged("U5050000");
            }
        }

        [XmlElement("U50.51.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U5051000
        {
            get
            {
                return this.u5051000Field;
            }
            set
            {
                this.u5051000Field = value;
                this.RaisePropertyChanged("U5051000");
            }
        }

        [XmlElement("U50.52.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U5052000
        {
            get
            {
                return this.u5052000Field;
            }
            set
            {
                this.u5052000Field = value;
                this.RaisePropertyChanged("U5052000");
            }
        }

        [XmlElement("U50.53.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U5053000
        {
            get
            {
                return this.u5053000Field;
            }
            set
            {
                this.u5053000Field = value;
                this.RaisePropertyChanged("U5053000");
            }
        }

        [XmlElement("U50.54.0.0.0", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U5054000
        {
            get
            {
                return this.u5054000Field;
            }
            set
            {
                this.u5054000Field = value;
                this.RaisePropertyChanged("U5054000");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
