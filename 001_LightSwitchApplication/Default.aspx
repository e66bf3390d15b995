<%@ Page Language="C#" Inherits="LightSwitchApplication._Default" %>
<!DOCTYPE html>
<html>
<head>
    <title>LightSwitchApplication</title>
</head>
<body>
</body>
</html>
