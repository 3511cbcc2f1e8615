// Stand-in for the Java callable wrappers that Xamarin.Android's build generates for each managed
// subclass of a Java class: here the runtime stand-in asks for one the first time such a subclass is
// created, and this class writes its source, compiles it with the JDK's own compiler and loads it.
// Leaves out interfaces, exported members, fields and subclasses of inner classes.
package mono.android;

import java.lang.invoke.MethodType;
import java.lang.reflect.Constructor;
import java.lang.reflect.Modifier;
import java.net.URL;
import java.net.URLClassLoader;
import java.nio.file.Files;
import java.nio.file.Path;
import javax.tools.ToolProvider;

public final class CallableWrappers {
    private CallableWrappers() {
    }

    /**
     * Makes the class {@code name} (a binary name) that extends {@code base} (a JNI name): the base's
     * public and protected constructors, each calling super, and for each member, given as its name
     * followed by its JNI signature ("setRadius(F)V"), an override that calls the native n_ method of
     * that name and signature.
     */
    public static Class<?> generate(String name, String base, String[] members) throws Exception {
        Class<?> superclass = Class.forName(base.replace('/', '.'));
        String simpleName = name.substring(name.lastIndexOf('.') + 1);
        StringBuilder source = new StringBuilder();
        if (!simpleName.equals(name)) {
            source.append("package ").append(name, 0, name.length() - simpleName.length() - 1).append(";\n");
        }
        source.append("public class ").append(simpleName).append(" extends ").append(superclass.getCanonicalName()).append(" {\n");
        for (Constructor<?> constructor : superclass.getDeclaredConstructors()) {
            if ((constructor.getModifiers() & (Modifier.PUBLIC | Modifier.PROTECTED)) != 0) {
                Class<?>[] types = constructor.getParameterTypes();
                source.append("public ").append(simpleName).append(parameters(types)).append(" { super").append(arguments(types)).append("; }\n");
            }
        }
        for (String member : members) {
            int open = member.indexOf('(');
            String method = member.substring(0, open);
            MethodType type = MethodType.fromMethodDescriptorString(member.substring(open), superclass.getClassLoader());
            Class<?>[] types = type.parameterArray();
            String returns = type.returnType().getCanonicalName();
            source.append("public ").append(returns).append(' ').append(method).append(parameters(types)).append(" { ")
                    .append(type.returnType() == void.class ? "" : "return ").append("n_").append(method).append(arguments(types)).append("; }\n")
                    .append("private native ").append(returns).append(" n_").append(method).append(parameters(types)).append(";\n");
        }
        source.append("}\n");

        Path directory = Files.createTempDirectory("callable-wrappers");
        Path file = Files.writeString(directory.resolve(simpleName + ".java"), source);
        if (ToolProvider.getSystemJavaCompiler().run(null, null, null, "-nowarn", "-classpath", System.getProperty("java.class.path"),
                "-d", directory.toString(), file.toString()) != 0) {
            throw new IllegalStateException("The callable wrapper " + name + " does not compile:\n" + source);
        }
        return new URLClassLoader(new URL[] { directory.toUri().toURL() }, superclass.getClassLoader()).loadClass(name);
    }

    private static String parameters(Class<?>[] types) {
        StringBuilder list = new StringBuilder("(");
        for (int i = 0; i < types.length; i++) {
            list.append(i == 0 ? "" : ", ").append(types[i].getCanonicalName()).append(" p").append(i);
        }
        return list.append(')').toString();
    }

    private static String arguments(Class<?>[] types) {
        StringBuilder list = new StringBuilder("(");
        for (int i = 0; i < types.length; i++) {
            list.append(i == 0 ? "p" : ", p").append(i);
        }
        return list.append(')').toString();
    }
}
