/*
 * Holds a train's number, its relation type and the EVU string, and converts them to and from
 * Base64 text. Each relation type has a full and a short label, and the static ShowFunctionCode
 * flag picks which wording both label methods return. Parse matches only the full labels under the
 * current flag, so a label saved under one flag value may not parse after the flag changes.
 * Serialize and Deserialize must keep the same field order: number, relation as a 32-bit integer,
 * then EVU.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.IO;
using NLog;

namespace GALRAVIO.Zugfunk
{     
    public class TrainData
    {
        /// <summary>
        /// Shared by every instance and read on each call of both label methods and of Parse, so
        /// changing it switches all labels at once.
        /// </summary>
        public static bool ShowFunctionCode = true;
        public string TrainNumer = "";
        public TrainRelationType TrainRelation;
        public string EVU = "Zusi";

        /// <summary>
        /// True only when both the train number and the EVU are non-null and non-empty; a string of
        /// spaces still counts as present.
        /// </summary>
        public bool IsComplete
        {
            get { return (this.TrainNumer != null && TrainNumer.Length > 0 && this.EVU != null && EVU.Length > 0); }
        }

        /// <summary>
        /// Compares value with the full label of each enum member under the current
        /// ShowFunctionCode setting; text that matches no label, such as a short label, yields
        /// ForerunsVehicle instead of an error.
        /// </summary>
        public static TrainRelationType Parse(string value)
        {            
            foreach (TrainRelationType type in Enum.GetValues(typeof(TrainRelationType)))
            {
                if (value == GetTrainRelationTypeString(type))
                    return type;
            }
            return TrainRelationType.ForerunsVehicle;
        }

        /// <summary>
        /// Members not listed in the switch fall through to null.
        /// </summary>
        public static string GetTrainRelationTypeString(TrainRelationType type)
        {
            if (TrainData.ShowFunctionCode)
            {
                switch (type)
                {
                    case TrainRelationType.ForerunsVehicle: return "FC01 (führendes Fz)";
                    case TrainRelationType.SecondVehicle: return "FC02 (zweites Fz)";
                    case TrainRelationType.PusherVehicle: return "FC03 (Schiebe-Fz)";
                    case TrainRelationType.ExtraVehicleTransfer: return "FC04 (Fz-Zulauf)";
                    case TrainRelationType.ExtraVehicleSlowdown: return "FC05 (Fz-Ablauf)";
                }
                
            }
            else
            {
                switch (type)
                {
                    case TrainRelationType.ForerunsVehicle: return "führendes Fz";
                    case TrainRelationType.SecondVehicle: return "zweites Fz";
                    case TrainRelationType.PusherVehicle: return "Schiebe-Fz";
                    case TrainRelationType.ExtraVehicleTransfer: return "Fz-Zulauf";
                    case TrainRelationType.ExtraVehicleSlowdown: return "Fz-Ablauf";
                }
            }
            return null;
        }

        public static string GetShortTrainRelationTypeString(TrainRelationType type)
        {
            if (TrainData.ShowFunctionCode)
            {
                switch (type)
                {
                    case TrainRelationType.ForerunsVehicle: return "FC01 (Tf1)";
                    case TrainRelationType.SecondVehicle: return "FC02 (Tf2)";
                    case TrainRelationType.PusherVehicle: return "FC03";
                    case TrainRelationType.ExtraVehicleTransfer: return "FC04";
                    case TrainRelationType.ExtraVehicleSlowdown: return "FC05";
                }

            }
            else
            {
                switch (type)
                {
                    case TrainRelationType.ForerunsVehicle: return "führ. Fz";
                    case TrainRelationType.SecondVehicle: return "zweit. Fz";
                    case TrainRelationType.PusherVehicle: return "Schiebe-Fz";
                    case TrainRelationType.ExtraVehicleTransfer: return "Fz-Zulauf";
                    case TrainRelationType.ExtraVehicleSlowdown: return "Fz-Ablauf";
                }
            }
            return null;
        }

        /// <summary>
        /// BinaryWriter writes each string with a length prefix and the relation as four bytes, so
        /// Deserialize can read the fields back without separators; a null number or EVU is written
        /// as an empty string and comes back empty, not null.
        /// </summary>
        public string Serialize()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(this.TrainNumer ?? "");
            writer.Write((int)this.TrainRelation);
            writer.Write(this.EVU ?? "");
            writer.Flush();
            byte[] data = stream.ToArray();
            stream.Close();
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Reads the fields in the order Serialize wrote them; invalid Base64 throws
        /// FormatException and data that is too short throws EndOfStreamException. The integer is
        /// cast to the enum without a range check, so an unknown number is kept as it is.
        /// </summary>
        public static TrainData Deserialize(string data)
        {
            byte[] rawdata = Convert.FromBase64String(data);
            MemoryStream stream = new MemoryStream(rawdata);
            BinaryReader reader = new BinaryReader(stream);
            TrainData dat = new TrainData();
            dat.TrainNumer = reader.ReadString();
            dat.TrainRelation = (TrainRelationType)reader.ReadInt32();
            dat.EVU = reader.ReadString();
            stream.Close();
            return dat;
        }
    }

 
} 
