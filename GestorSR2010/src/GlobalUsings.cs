// The library's BlueToothClass is the program's Bluetooth.
global using Bluetooth = Lannelin.Valbelio.GarlaFen.BlueToothClass;
